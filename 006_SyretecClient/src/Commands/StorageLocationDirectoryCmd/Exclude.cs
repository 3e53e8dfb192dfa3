/*
 * Asks the server to exclude a storage location directory from the analysis. The request carries
 * only the entity's ID and RowVersion to
 * IDocumentManagementService.ExcludeStorageLocationDirectory, and a failed result is turned into
 * an exception by ThrowExceptionOnFailed. The command is offered only for directories that have a
 * ParentID and are not already Excluded. Because it watches Exclusion, it turns off as soon as the
 * entity is marked Excluded, and the Include command turns on at that moment.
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

public class Exclude : AppCmdServerEntityBase<IStorageLocationDirectoryViewModel>
{
	[Serializable]
	[UserMessageInfoDe("Schließt das Verzeichnis von der Analyse aus")]
	[UserMessageInfoEn("Removes the directory from the analysis")]
	public sealed class CmdStorageLocationDirectoryExclueDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Verzeichnis ausschließen")]
	[UserMessageInfoEn("Directory exclude")]
	public sealed class CmdStorageLocationDirectoryExcludeName : UserMessage { }

	private static readonly AppCmdData commandData = new(
			"StorageLocationDirectoryIgnore"
			, new CmdVerbSave()
			, new CmdStorageLocationDirectoryExcludeName()
			, new CmdStorageLocationDirectoryExclueDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public Exclude(Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, source, entitySourcePath, closeViewOnSuccess, false, false) { }

	protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);
		pathCollector.AddPath(this, c => c.SCEntity.Exclusion);
	}

	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
		{
			return false;
		}

		// A directory without a ParentID cannot be excluded.
		if (!SCEntity.ParentID.HasValue)
		{
			return false;
		}

		if (SCEntity.Exclusion == ExclusionType.Excluded)
		{
			return false;
		}

		return true;
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// Checks ParentID again at execution time, so the method returns without contacting the
		// server for a directory that has no parent.
		if (!SCEntity.ParentID.HasValue)
		{
			return;
		}

		// The exclusion state is not part of the request. Which service method is called decides
		// what changes on the server.
		var githubData = new EntityUpdateData(SCEntity.ID, SCEntity.RowVersion);

		(await UIData.ServerSession.CallServiceAsync(
				evt,
				(IDocumentManagementService um, IClientRequest<IEntityUpdateData> p) => um.ExcludeStorageLocationDirectory(p)
				, githubData))
			.Result.ThrowExceptionOnFailed();
	}
}
