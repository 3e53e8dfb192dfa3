/*
 * Moves the selected date-time pattern one step up the order, mirroring the move-down command. It
 * swaps the selection's Position with the entry that directly precedes it. GetIsAvailable requires
 * a Patterns collection with items, a selected pattern, and a selection that does not already hold
 * the lowest Position. AddCanBeExecutedDependencies ties the check to the Position of the selected
 * item, so availability is re-evaluated after a move. Only Position values are exchanged; gaps
 * between positions stay as they are. The nested user message classes give the German and English
 * texts used in commandData.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation;
using Syretec.Client.Composition;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.Trace;

// ReSharper disable GenericEnumeratorNotDisposed
// ReSharper disable UnusedVariable

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    /////////////////////////////////////////////////////////////////////////////////////////////

    public class PatternMoveUp : AppCmdClientEntityBase<IDocPropDetDateTimeViewModel>
    {
        public PatternMoveUp(IViewModel viewModel, Object? source, String entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {}

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            
            // Appending ".Position" to the member path of the selected item makes a change of that
            // item's Position a dependency as well.
            pathCollector.AddPath(TypeInfo.GetMemberPath(this, c => c.SCEntity.Patterns.SelectedItem) + ".Position");
        }

        protected override Boolean GetIsAvailable()
        {
            if (base.GetIsAvailable() is false)
            {
                return false;
            }

            // A missing collection or an empty Items list leaves nothing to move.
            if (this.SCEntity.Patterns is null
                || this.SCEntity.Patterns.Items.Count == 0)
            {
                return false;
            }

            // Fails for a null selection and for any selected item that is not a pattern view
            // model.
            if (this.SCEntity.Patterns.SelectedItem is not IDocPropDetDateTimePatternViewModel selected)
            {
                return false;
            }

            // Selected item is the first
            if (selected.Position <= this.SCEntity.Patterns.ObservedEntities.Min(p => p.Position))
            {
                // The selection already holds the lowest Position, so no entry exists above it.
                return false;
            }

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Finds the nearest entry above the selection. It takes the largest Position among
            // those strictly smaller than the selected one: with positions 0, 3 and 7 and 7
            // selected, the candidate is 3.
            if (this.SCEntity.Patterns.SelectedItem is IDocPropDetDateTimePatternViewModel selected)
            {
                IDocPropDetDateTimePatternViewModel? moveUp = null;
                foreach (var pattern in this.SCEntity.Patterns.ObservedEntities)
                {
                    if (pattern.Position < selected.Position)
                    {
                        // The first candidate is taken; later ones replace it only when their
                        // Position is larger, so the closest one wins.
                        if (moveUp is null || pattern.Position > moveUp.Position)
                        {
                            moveUp = pattern;
                        }
                    }
                }
                
                // When no entry has a smaller Position, the order stays unchanged.
                if (moveUp is not null)
                {
                    // Exchanging the values keeps positions distinct: in the example above, the
                    // selected entry gets 3 and the other gets 7.
                    int t = moveUp.Position;
                    moveUp.Position = selected.Position;
                    selected.Position = t;
                }
            }
            return Task.CompletedTask;
        }

        #pragma warning disable CA2213 // Dieser Typ ist nicht verwaltet und kann nicht dispose'd werden.
        //Das ist ein Problem des Compilers
        
        protected override void Dispose(Boolean disposing)
        {
            base.Dispose(disposing);
        }
        
        #pragma warning restore CA2213 // Dieser Typ ist nicht verwaltet und kann nicht dispose'd werden.

        /////////////////////////////////////////////////////////////////////////////////////////

        internal new static readonly AppCmdData commandData = new (
            actionId: "DocPropDetDateTimePatternMoveUp",
            cmdVerb: new CmdVerbEdit(),
            cmdName: new CmdDocPropDetDateTimePatternMoveUpName(),
            cmdExplanation: new CmdDocPropDetDateTimePatternMoveUpDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        [UserMessageInfoDe("Pattern nach oben")]
        [UserMessageInfoEn("Pattern up")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternMoveUpName: UserMessage
        { }

        [UserMessageInfoDe("Verschiebe das Pattern nach oben")]
        [UserMessageInfoEn("Moves the pattern up")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternMoveUpDescription: UserMessage
        { }
    }
}
