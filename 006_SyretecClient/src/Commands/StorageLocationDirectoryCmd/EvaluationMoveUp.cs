/*
 * Moves the selected evaluation of a storage location directory one place up by swapping its
 * Position with the evaluation directly above it, meaning the one with the largest Position still
 * below its own. GetIsAvailable only allows this when an evaluation is selected and its Position
 * is above the lowest Position in the list. ExecuteCommandAsync makes no server call: it only
 * changes the Position values of the view models in Evaluations.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Database;
using Syretec.Database;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Database.Entities;
using Syretec.Database.Operations;
using Syretec.Client.Trace;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

/// <summary>
/// Ohne Bedeutung. Die Befehlsausführung ist client-seitig
/// </summary>
public class EvaluationMoveUp : AppCmdClientEntityBase<IStorageLocationDirectoryViewModel>
{
	[Serializable]
	[UserMessageInfoDe("Verschiebe die Auswertung nach oben")]
	[UserMessageInfoEn("Move the evaluation up")]
	public sealed class CmdStorageLocationEvalMoveUpDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Auswertung nach oben")]
	[UserMessageInfoEn("Evaluation up")]
	public sealed class CmdStorageLocationEvalMoveUpName : UserMessage { }

	internal static readonly AppCmdData commandData = new(
			"StorageLocationEvalMoveUp"
			, new CmdVerbEdit()
			, new CmdStorageLocationEvalMoveUpName()
			, new CmdStorageLocationEvalMoveUpDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public EvaluationMoveUp(Client.ViewModel.IViewModel viewModel, object source, string entityViewModelPath)
	  : base( viewModel, commandData, source, entityViewModelPath) {	}

	protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);

		// Watches the Position of the selected item as well as the selection itself, so the
		// command is enabled or disabled again after each swap moves the item to or away from the
		// top.
		pathCollector.AddPath(TypeInfo.GetMemberPath(this, c => c.SCEntity.Evaluations.SelectedItem) + ".Position");
	}

	protected override bool GetIsAvailable()
	{

		if (!base.GetIsAvailable())
		{
			return false;
		}

		if (SCEntity.Evaluations == null || SCEntity.Evaluations.Items.Count == 0)
		{
			return false;
		}

		if (SCEntity.Evaluations.SelectedItem is not IStorageLocationDirectory_EvaluationViewModel entViewModel)
		{
			return false;
		}

		// An evaluation that already has the lowest Position is at the top. For example, with
		// positions 1, 2 and 3, selecting the one at 1 makes the command unavailable.
		if (entViewModel.Position <= SCEntity.Evaluations.ObservedEntities.Min(p => p.Position))
		{
			return false;
		}

		return true;
	}

	protected override Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		if (SCEntity.Evaluations.SelectedItem is IStorageLocationDirectory_EvaluationViewModel entityToMove)
		{
			IStorageLocationDirectory_EvaluationViewModel? entityAbove = null;
			var pos = entityToMove.Position;

			// Finds the nearest lower Position in one pass. For example, with positions 1, 3 and 5
			// and the evaluation at 5 selected, 1 is taken first and then replaced by 3. Entries
			// with the same Position as the selected one are never chosen.
			foreach(var ent in SCEntity.Evaluations.ObservedEntities)
			{
				if (ent.Position < pos)
				{
					if (entityAbove is null || ent.Position > entityAbove.Position)
					{
						entityAbove = ent;
					}
				}
			}

			// Stays null when no Position is lower, and then nothing changes. After the swap in
			// the example, the selected evaluation has 3 and the other one has 5.
			if (entityAbove is not null)
			{
				var temp = entityAbove.Position;

				entityAbove.Position = entityToMove.Position;
				entityToMove.Position = temp;
			}
		}
		return Task.CompletedTask;
	}
}
