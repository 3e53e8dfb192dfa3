/*
 * Removes the selected date-time pattern from the Patterns collection of the edited entity view
 * model, as a non-database operation. GetIsAvailable enables the command only when the collection
 * exists and its selected item is an IEntity. AddCanBeExecutedDependencies ties that check to the
 * selection. The remaining entries keep their Position values, so removal can leave a gap. The add
 * command appends after the highest Position and the move commands look for the nearest Position
 * rather than the next number, so both work across gaps. The nested user message classes give the
 * texts used in commandData.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection.Emit;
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
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

// ReSharper disable GenericEnumeratorNotDisposed
// ReSharper disable UnusedVariable

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    /////////////////////////////////////////////////////////////////////////////////////////////

    public class PatternRemove : AppCmdClientEntityBase<IDocPropDetDateTimeViewModel>
    {
        public PatternRemove(IViewModel viewModel, Object? source, String entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {}

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            
            // Only the selected item is registered as a dependency, because availability depends
            // on whether something is selected.
            pathCollector.AddPath(this, c => c.SCEntity.Patterns.SelectedItem);
        }

        protected override Boolean GetIsAvailable()
        {
            if (base.GetIsAvailable() is false)
            {
                return false;
            }

            // Without a Patterns collection there is no selection to remove.
            if (this.SCEntity.Patterns is null)
            {
                return false;
            }
         
            // A null selection also fails this type test, so the command is unavailable when
            // nothing is selected.
            if (this.SCEntity.Patterns.SelectedItem is not IEntity)
            {
                return false;
            }
            
            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The selection is tested again at execution; when it is no longer an IEntity, nothing
            // is removed.
            if (this.SCEntity.Patterns.SelectedItem is IEntity viewModel)
            {
                // The current event is passed on together with the selected entity.
                this.SCEntity.Patterns.RemoveNonDbEntity(evt, viewModel);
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
            actionId: "DocPropDetDateTimePatternRemove",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdDocPropDetDateTimePatternRemoveName(),
            cmdExplanation: new CmdDocPropDetDateTimePatternRemoveDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        [UserMessageInfoDe("Pattern entfernen")]
        [UserMessageInfoEn("REmove pattern")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternRemoveName: UserMessage
        { }

        [UserMessageInfoDe("Entfernt ein bestehendes Pattern hinzu")]
        [UserMessageInfoEn("Adds an existing pattern")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternRemoveDescription: UserMessage
        { }
    }
}
