/*
 * Removes the selected evaluation from the directory's Evaluations collection on the client side.
 * It is available while an evaluation is selected and makes no server call.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Database;
using Syretec.Database;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Database.Entities;
using Syretec.Client.Trace;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

/// <summary>
/// Ohne Bedeutung. Die Befehlsausführung ist client-seitig
/// </summary>
public class EvaluationRemove : AppCmdClientEntityBase<IStorageLocationDirectoryViewModel>
{
	[Serializable]
	[UserMessageInfoDe("Enfernt eine bestehende Auswertung")]
	[UserMessageInfoEn("Removes an existing evaluation")]
	public sealed class CmdDocumentEvaluationRemoveDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Auswertung entfernen")]
	[UserMessageInfoEn("Remove evaluation")]
	public sealed class CmdDocumentEvaluationRemoveName : UserMessage { }

	internal static readonly AppCmdData commandData = new(
			"DocumentEvaluationRemove"
			, new CmdVerbDelete()
			, new CmdDocumentEvaluationRemoveName()
			, new CmdDocumentEvaluationRemoveDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public EvaluationRemove(Client.ViewModel.IViewModel viewModel, object source, string entityViewModelPath)
	  : base( viewModel, commandData, source, entityViewModelPath) {	}

	protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);
		// Only the selection is watched, so the command is re-checked whenever the selected
		// evaluation changes or the selection is cleared.
		pathCollector.AddPath(this, c => c.SCEntity.Evaluations.SelectedItem);
	}

	protected override bool GetIsAvailable()
	{

		if (!base.GetIsAvailable())
		{
			return false;
		}

		// Evaluations can be null on the entity, and then there is nothing to remove.
		if (SCEntity.Evaluations == null)
		{
			return false;
		}

		if (SCEntity.Evaluations.SelectedItem == null)
		{
			return false;
		}

		return true;
	}

	protected override Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// The selection must also be an IEntity. If it is not, the command does nothing even
		// though GetIsAvailable returned true, because that check only tests for null.
		if (SCEntity.Evaluations?.SelectedItem is IEntity entViewModel)
		{
			// The removal goes through the collection's RemoveNonDbEntity together with the event,
			// rather than through a service request from this command.
			SCEntity.Evaluations.RemoveNonDbEntity(evt, entViewModel);
		}
		return Task.CompletedTask;
	}
}
