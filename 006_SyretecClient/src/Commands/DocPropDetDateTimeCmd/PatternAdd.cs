/*
 * Adds a new date-time pattern entry to the Patterns collection of the edited entity view model,
 * in memory only, without a database call. GetIsAvailable enables the command only when Patterns
 * exists. AddCanBeExecutedDependencies ties that check to the Patterns path. ExecuteCommandAsync
 * takes a fresh entity ID, places the entry after the highest existing Position, inserts it as a
 * non-database entity and selects it. The nested user message classes supply the German and
 * English name and description used in commandData.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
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

    public class PatternAdd : AppCmdClientEntityBase<IDocPropDetDateTimeViewModel>
    {
        public PatternAdd(IViewModel viewModel, Object? source, String entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {}

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            // Keeps the dependencies registered by the base class before adding the one this
            // command needs.
            base.AddCanBeExecutedDependencies(pathCollector);
            
            // Registers the Patterns member path, so the availability result below is tied to that
            // collection appearing or disappearing.
            pathCollector.AddPath<PatternAdd>(this, c => c.SCEntity.Patterns);
        }

        protected override Boolean GetIsAvailable()
        {
            // A false result from the base class wins; the pattern-specific check only narrows
            // availability further.
            if (base.GetIsAvailable() is false)
            {
                return false;
            }

            // Without a Patterns collection there is nothing to insert into, so the command stays
            // unavailable.
            if (this.SCEntity.Patterns is null)
            {
                return false;
            }
            
            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Execution repeats the null check and returns a completed task without changes, so it
            // never dereferences a missing collection.
            if (this.SCEntity.Patterns is null)
            {
                return Task.CompletedTask;
            }
            
            // The ID is created up front because it is needed twice: for the new entity and later
            // to select that entity.
            Int64 newId = UIDataDatabase.CreateNewEntityID();
            
            // Position 0 is the start value used when the list is empty.
            Int32 newPosition = 0;
            var patterns = this.SCEntity.Patterns.ObservedEntities;
            
            if (patterns.Count > 0)
            {
                // Appends after the highest Position instead of after Count, so gaps are
                // tolerated: positions 0, 1 and 4 give 5, not 3.
                newPosition = patterns.Max(c => c.Position) + 1;
            }
            
            // Links the new pattern to its parent through the parent's ID and TenantID; the
            // pattern text itself is left at its default for the user to fill in.
            this.SCEntity.Patterns.InsertNonDbEntity(evt, new DocPropDetDateTimePattern
            {
                ID = newId,
                DocPropDetDateTimeID = SCEntity.ID,
                TenantID = SCEntity.TenantID,
                Position = newPosition,
            });
            
            // Selecting by ID must come after the insertion, so the ID is already in the
            // collection when it is chosen.
            this.SCEntity.Patterns.SelectedItemID = newId;
            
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
            actionId: "DocPropDetDateTimePatternAdd",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdDocPropDetDateTimePatternAddName(),
            cmdExplanation: new CmdDocPropDetDateTimePatternAddDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        /// <summary>
        /// Command name shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Pattern hinzufügen")]
        [UserMessageInfoEn("Add pattern")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternAddName: UserMessage
        { }

        /// <summary>
        /// Command explanation shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Fügt ein neues Pattern hinzu")]
        [UserMessageInfoEn("Adds a new pattern")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimePatternAddDescription: UserMessage
        { }
    }
}
