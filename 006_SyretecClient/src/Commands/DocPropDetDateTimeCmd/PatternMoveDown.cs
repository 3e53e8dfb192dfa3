/*
 * Moves the selected date-time pattern one step down the order by swapping its Position with the
 * entry that directly follows it. GetIsAvailable requires a Patterns collection with items, a
 * selected pattern, and a selection that does not already hold the highest Position.
 * AddCanBeExecutedDependencies ties that check to the Position of the selected item, so the check
 * can change after each move. Only Position values change: entries stay in the collection, and any
 * gaps between positions are kept. The nested user message classes give the German and English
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

    public class PatternMoveDown : AppCmdClientEntityBase<IDocPropDetDateTimeViewModel>
    {
        public PatternMoveDown(IViewModel viewModel, Object? source, String entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {}

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            
            // The member path of the selected item is extended by ".Position" as a string, so a
            // change of the selected entry's Position counts as a dependency, not only a change of
            // selection.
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

            // The selected item must be a pattern view model; a null selection fails this type
            // test too.
            if (this.SCEntity.Patterns.SelectedItem is not IDocPropDetDateTimePatternViewModel selected)
            {
                return false;
            }

            // Selected item is the last
            if (selected.Position >= this.SCEntity.Patterns.ObservedEntities.Max(p => p.Position))
            {
                // The selection already holds the highest Position, so no entry exists below it.
                return false;
            }

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Finds the nearest entry below the selection. It takes the smallest Position among
            // those strictly greater than the selected one: with positions 0, 2 and 5 and 2
            // selected, the candidate is 5.
            if (this.SCEntity.Patterns.SelectedItem is IDocPropDetDateTimePatternViewModel selected )
            {
                IDocPropDetDateTimePatternViewModel? moveDown = null;
                foreach (var pattern in this.SCEntity.Patterns.ObservedEntities)
                {
                    if (pattern.Position > selected.Position)
                    {
                        // The first candidate is taken as is; later ones replace it only when
                        // their Position is smaller.
                        if (moveDown is null || pattern.Position < moveDown.Position)
                        {
                            moveDown = pattern;
                        }
                    }
                }
                
                // When no entry has a greater Position, nothing is changed.
                if (moveDown is not null)
                {
                    // Swapping the two values keeps every Position distinct: in the example above,
                    // the selected entry gets 5 and the other gets 2.
                    int t = moveDown.Position;
                    moveDown.Position = selected.Position;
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
            actionId: "DocPropDetDateTimePatternMoveDown",
            cmdVerb: new CmdVerbEdit(),
            cmdName: new CmdDocPropDetDateTimePatternMoveDownName(),
            cmdExplanation: new CmdDocPropDetDateTimePatternMoveDownDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        [UserMessageInfoDe("Pattern nach unten")]
        [UserMessageInfoEn("Pattern down")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternMoveDownName: UserMessage
        { }

        [UserMessageInfoDe("Verschiebe das Pattern nach unten")]
        [UserMessageInfoEn("Moves the pattern down")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternMoveDownDescription: UserMessage
        { }
    }
}
