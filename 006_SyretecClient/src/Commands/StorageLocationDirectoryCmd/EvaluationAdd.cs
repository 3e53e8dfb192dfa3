/*
 * Defines a client-side command that appends a new evaluation to the selected storage location
 * directory without calling the server. It builds the evaluation record locally with a fresh ID, a
 * translated placeholder expression and the next free position. It then inserts the record as a
 * non-database entity into the directory's Evaluations collection and selects it.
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
using Syretec.Database.Entities;


namespace Syretec.Client.Commands.StorageLocationDirectoryCmd
{
    /// <summary>
    /// Adds a new evaluation
    /// </summary>
    public class EvaluationAdd : AppCmdClientEntityBase<IStorageLocationDirectoryViewModel>
    {
        /// <summary>
        /// Its text, translated with UIData.Translator when the command runs, becomes the initial
        /// Expression of every new evaluation.
        /// </summary>
        private readonly static UserMessage DEFAULT_EXPRESSION = new LblStorLocDirEvalNewText();


        public EvaluationAdd(IViewModel viewModel, Object source, String entityViewModelPath)
			: base(viewModel, commandData, source, entityViewModelPath)
        { }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath((EvaluationAdd c) => c.SCEntity.Evaluations);
        }

		protected override Boolean GetIsAvailable()
		{
			if (base.GetIsAvailable() == false)
            {
                return false;
            }
            // A missing Evaluations collection leaves nowhere to insert, so the command is
            // disabled; ExecuteCommandAsync repeats this check and just returns a completed task.
            if (SCEntity.Evaluations == null)
            {
                return false;
            }

            return true;
		}

		protected override Task ExecuteCommandAsync(ApplicationEvent evt)
		{
            if (SCEntity.Evaluations == null)
            {
                return Task.CompletedTask;
            }

            Int64 newEvaluationID = UIDataDatabase.CreateNewEntityID();

            // The position is one past the current highest, not the item count. With positions 0,
            // 1 and 4, the new evaluation gets 5, and an empty collection starts at 0. The
            // ItemCount check keeps Max from running when there are no items, where it would throw
            // on an empty sequence.
            Int32 newEvaluationPos = 0;
            if (SCEntity.Evaluations.ItemCount > 0)
            {
                newEvaluationPos = SCEntity.Evaluations.ObservedEntities.Max(c => c.Position) + 1;
            }

            var newEval = new StorageLocationDirectory_Evaluation()
            {
                ID = newEvaluationID,
                Expression = DEFAULT_EXPRESSION.GetMessageText(UIData.Translator),
                StorageLocationDirectoryID = SCEntity.ID,
                TenantID = SCEntity.TenantID,
                Position = newEvaluationPos
            };

            // The selection is set only after the insert, so the new ID refers to an item already
            // in the collection.
            SCEntity.Evaluations.InsertNonDbEntity(evt, newEval);
            SCEntity.Evaluations.SelectedItemID = newEvaluationID;

            return Task.CompletedTask;
        }

        internal static readonly AppCmdData commandData = new AppCmdData("DocumentEvaluationAdd"
                                   , new CmdVerbCreate(), new CmdDocumentEvaluationAddName(), new CmdDocumentEvaluationAddDescription()
                                   , new CmdSaveInProgress(), new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDeAttribute("Auswertung anlegen")]
        [UserMessageInfoEnAttribute("Create evaluation")]
        public sealed class CmdDocumentEvaluationAddName : UserMessage
        {
            public CmdDocumentEvaluationAddName()
                : base() { }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Legt eine neue Auswertung an")]
        [UserMessageInfoEnAttribute("Creates a new evaluation")]
        public sealed class CmdDocumentEvaluationAddDescription : UserMessage
        {
            public CmdDocumentEvaluationAddDescription()
                : base() { }
        }

    }
}
