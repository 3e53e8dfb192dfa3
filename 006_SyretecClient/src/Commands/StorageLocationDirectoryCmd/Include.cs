/*
 * Asks the server to include a previously excluded storage location directory in the analysis
 * again. It sends the entity's ID and RowVersion to
 * IDocumentManagementService.IncludeStorageLocationDirectory and throws through
 * ThrowExceptionOnFailed when the call fails. It is the counterpart of Exclude: it is available
 * only when the directory has a ParentID and its Exclusion is Excluded, so at any time at most one
 * of the two commands is offered for a given entity.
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
using Syretec.Client.Trace;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public class Include : AppCmdServerEntityBase<IStorageLocationDirectoryViewModel>
{
	[Serializable]
	[UserMessageInfoDe("Schließt das Verzeichnis wieder in die Analyse ein")]
	[UserMessageInfoEn("Includes the directory into the analyisis")]
	public sealed class CmdStorageLocationDirectoryIncludeDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Verzeichnis einschließen")]
	[UserMessageInfoEn("Directory include")]
	public sealed class CmdStorageLocationDirectoryIncludeName : UserMessage { }

	/// <summary>
	/// The command name matches the one registered by the Update command, while the displayed name
	/// and description are specific to Include.
	/// </summary>
	private static readonly AppCmdData commandData = new(
			"StorageLocationDirectoryUpdate"
			, new CmdVerbSave()
			, new CmdStorageLocationDirectoryIncludeName()
			, new CmdStorageLocationDirectoryIncludeDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public Include(Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, source, entitySourcePath, closeViewOnSuccess, false, false) { }

	protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);
		// Watching Exclusion makes the command switch on and off when the entity's exclusion state
		// changes.
		pathCollector.AddPath(this, c => c.SCEntity.Exclusion);
	}

	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
		{
			return false;
		}

		if (!SCEntity.ParentID.HasValue)
		{
			return false;
		}

		// Any Exclusion value other than Excluded counts as already included, so the command stays
		// hidden in that case.
		if (SCEntity.Exclusion != ExclusionType.Excluded)
		{
			return false;
		}

		return true;
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// Unlike Exclude, this method does not check ParentID again, so GetIsAvailable is the only
		// place where that rule is applied.
		var githubData = new EntityUpdateData(SCEntity.ID, SCEntity.RowVersion);

		(await UIData.ServerSession.CallServiceAsync(
				evt,
				(IDocumentManagementService um, IClientRequest<IEntityUpdateData> p) => um.IncludeStorageLocationDirectory(p)
				, githubData))
			.Result.ThrowExceptionOnFailed();
	}
}
