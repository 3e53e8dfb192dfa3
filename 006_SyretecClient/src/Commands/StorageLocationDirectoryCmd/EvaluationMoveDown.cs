/*
 * Defines a client-side command that moves the selected evaluation of a storage location directory
 * one step down. It does this by swapping the evaluation's Position with that of the nearest
 * evaluation below it. GetIsAvailable allows the move only when an evaluation is selected and does
 * not already hold the highest position. ExecuteCommandAsync finds the neighbour and exchanges the
 * two values in place, with no server call.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Syretec.General.Messages;
using Syretec.General.Trace;

using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;

using Syretec.Database;


namespace Syretec.Client.Commands.StorageLocationDirectoryCmd
{
    /// <summary>
    /// Moves the selected evaluation down
    /// </summary>
    public class EvaluationMoveDown : AppCmdClientEntityBase<IStorageLocationDirectoryViewModel>
    {
        public EvaluationMoveDown(IViewModel viewModel, Object source, String entityViewModelPath)
			: base(viewModel, commandData, source, entityViewModelPath)
        { }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // The collected path runs through the selected item down to its Position, covering
            // both a new selection and a changed position.
            pathCollector.AddPath((EvaluationMoveDown c) => c.SCEntity.Evaluations.SelectedItem.As<IStorageLocationDirectory_EvaluationViewModel>().Position);
        }

        protected override Boolean GetIsAvailable()
		{
			if (base.GetIsAvailable() == false)
            {
                return false;
            }
            if (SCEntity.Evaluations == null)
            {
                return false;
            }
            if (SCEntity.Evaluations.Items.Count == 0)
            {
                return false;
            }

            var selectedEval = SCEntity.Evaluations.SelectedItem as IStorageLocationDirectory_EvaluationViewModel;
            if (selectedEval == null)
            {
                return false;
            }

            // The highest position means last in order, so nothing lies below it; the >=
            // comparison also excludes an evaluation that ties with the maximum.
            if (selectedEval.Position >= SCEntity.Evaluations.ObservedEntities.Max(p => p.Position))
            {
                return false;
            }

            return true;
		}

		protected override Task ExecuteCommandAsync(ApplicationEvent evt)
		{
            var selectedEval = SCEntity.Evaluations.SelectedItem as IStorageLocationDirectory_EvaluationViewModel;

            if (selectedEval != null) 
            {
                IStorageLocationDirectory_EvaluationViewModel nextEval = null;
                // Positions need not be consecutive, so the loop looks for the smallest position
                // greater than the selected one rather than for Position + 1. Entries with a
                // position equal to the selected one are skipped.
                foreach (var eval in SCEntity.Evaluations.ObservedEntities)
	            {
                    if (eval.Position > selectedEval.Position)
                    {
                        if (nextEval == null || eval.Position < nextEval.Position)
                        {
                            nextEval = eval;
                        }
                    }
	            }

                // If no evaluation lies below, nothing changes and the task still completes
                // normally.
                if (nextEval != null)
                {
                    // Swap example: with positions 0, 2 and 5 and the evaluation at 2 selected,
                    // the one at 5 is the neighbour. It gets 2 and the selected one gets 5, so the
                    // set of positions stays the same.
                    var posDiff = nextEval.Position;
                    nextEval.Position = selectedEval.Position;
                    selectedEval.Position = posDiff;
                }
            }

            return Task.CompletedTask;
        }

        internal static readonly AppCmdData commandData = new AppCmdData("StorageLocationDirectoryEvaluationMoveDown"
                                   , new CmdVerbEdit(), new CmdStorageLocationDirectoryEvaluationMoveDownName(), new CmdStorageLocationDirectoryEvaluationMoveDownDescription()
                                   , new CmdSaveInProgress(), new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDeAttribute("Auswertung nach unten")]
        [UserMessageInfoEnAttribute("Evaluation down")]
        public sealed class CmdStorageLocationDirectoryEvaluationMoveDownName : UserMessage
        {
            public CmdStorageLocationDirectoryEvaluationMoveDownName()
                : base() { }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Verschiebe die Auswertung nach unten")]
        [UserMessageInfoEnAttribute("Move the evaluation down")]
        public sealed class CmdStorageLocationDirectoryEvaluationMoveDownDescription : UserMessage
        {
            public CmdStorageLocationDirectoryEvaluationMoveDownDescription()
                : base() { }
        }

    }
}
