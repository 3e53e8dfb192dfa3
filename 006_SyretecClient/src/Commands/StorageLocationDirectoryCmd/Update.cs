/*
 * Saves a storage location directory to the server. It builds one request containing the
 * directory's ID, RowVersion and document assignment IDs, plus one entry for each evaluation in
 * Evaluations.ObservedEntities, and sends it to
 * IDocumentManagementService.UpdateStorageLocationDirectory. A failed result throws through
 * ThrowExceptionOnFailed. Availability checks come from AppCmdServerEntityUpdate, because this
 * class adds none of its own.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Database;
using Syretec.Database;
using Syretec.Client.Entities;
using System.Reflection.Emit;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using System.Linq;
using Syretec.Client.Trace;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public class Update : AppCmdServerEntityUpdate<IStorageLocationDirectoryViewModel>
{
	[Serializable]
	[UserMessageInfoDe("Ändert die Daten des Verzeichnisses")]
	[UserMessageInfoEn("Changes the data of the directory")]
	public sealed class CmdStorageLocationDirectorySaveDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Verzeichnisdaten ändern")]
	[UserMessageInfoEn("Update directory data")]
	public sealed class CmdStorageLocationDirectorySaveName : UserMessage { }

	private static readonly AppCmdData commandData = new(
			"StorageLocationDirectoryUpdate"
			, new CmdVerbSave()
			, new CmdStorageLocationDirectorySaveName()
			, new CmdStorageLocationDirectorySaveDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public Update(Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, source, entitySourcePath, closeViewOnSuccess) { }

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// The whole evaluation list is sent each time, not only the changes. Position values
		// swapped by EvaluationMoveUp on ObservedEntities are therefore saved with their new
		// order.
		StorageLocationDirectoryUpdateData githubData = new(
			SCEntity.ID
			, SCEntity.RowVersion
			, SCEntity.DocumentCategoryID
			, SCEntity.DocumentKeyWordID
			, SCEntity.DocumentKindID
			, SCEntity.DocumentOrganizationID
			, SCEntity.DocumentPersonID
			, SCEntity.DocumentPropDetDateID
			, SCEntity.Evaluations.ObservedEntities.Select(c => new StorageLocationDirectoryEvaluationData(
				c.Position
				, c.EvaluationType
				, c.Expression
				, c.DocumentCategoryID
				, c.DocumentKeyWordID
				, c.DocumentKindID
				, c.DocumentOrganizationID
				, c.DocumentPersonID
				))
				.ToList()
		);

		(await UIData.ServerSession.CallServiceAsync(
				evt,
				(IDocumentManagementService um, IClientRequest<IStorageLocationDirectoryUpdateData> p) => um.UpdateStorageLocationDirectory(p)
				, githubData))
			.Result.ThrowExceptionOnFailed();
	}
}
