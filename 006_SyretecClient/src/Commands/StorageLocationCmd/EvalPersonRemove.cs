using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.Client.Commands.StorageLocationCmd
{
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'remove person'.
    /// </summary>
    public class EvalPersonRemove : AppCmdClient
    {
        //-------- Internal members

        private static readonly Type ThisClass;
        /// <summary>
        /// Shared by all instances. Its id string differs in word order from those of the other
        /// commands, and it must stay as it is to keep this command's identity.
        /// </summary>
        private static readonly AppCmdData commandData;

        //-------- Dependency properties

        /// <summary>Identifies the <see cref="SCPersonList"/> dependency property.</summary>
        public static readonly DependencyProperty SCPersonListProperty;

        /// <summary>Identifies the <see cref="SCPersonID"/> dependency property.</summary>
        public static readonly DependencyProperty SCPersonIDProperty;

        //-------- Constructor

        static EvalPersonRemove()
        {
            // This must be assigned before the registrations below, which use it as the owner
            // type.
            ThisClass = typeof(EvalPersonRemove);

            commandData = new AppCmdData("StorageLocationEvalRemovePerson", new CmdVerbApply(), new CmdStorageLocationEvalRemovePersonName(),
                new CmdStorageLocationEvalRemovePersonDescription());

            SCPersonListProperty = DependencyProperty.Register("SCPersonList", typeof(IBasicEntityListViewModel), ThisClass);
            SCPersonIDProperty = DependencyProperty.Register("SCPersonID", typeof(long?), ThisClass);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvalPersonRemove" /> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="viewModelPersonListPath">The view model person list path.</param>
        /// <param name="viewModelPersonIdPath">The view model person identifier path.</param>
        public EvalPersonRemove(IViewModel viewModel, string viewModelPersonListPath, string viewModelPersonIdPath)
            : base(viewModel, commandData)
        {
            // Both the list and the ID are bound, so removal always targets the person currently
            // selected in the view model.
            AddPropertyBinder(SCPersonListProperty, viewModel, viewModelPersonListPath);
            AddPropertyBinder(SCPersonIDProperty, viewModel, viewModelPersonIdPath);
        }

        //-------- Tools

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // A change to either path triggers the availability check again.
            pathCollector.AddPath<EvalPersonRemove>(this, c => c.SCPersonList);
            pathCollector.AddPath<EvalPersonRemove>(this, c => c.SCPersonID);
        }

        /// <summary>
        /// Available only when a list is bound and a person ID is selected.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable()) return false;
            if (SCPersonList == null) return false;
            if (SCPersonID == null) return false;

            return true;
        }

        /// <summary>
        /// Removal is synchronous, so a completed task is returned. Nothing happens when either
        /// value is null at execution time.
        /// </summary>
        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (SCPersonID != null && SCPersonList != null)
                SCPersonList.RemoveEntity(evt, SCPersonID.Value);

            return Task.CompletedTask;
        }

        //-------- Properties

        /// <summary>
        /// Gets or sets the person list.
        /// </summary>
        public IBasicEntityListViewModel SCPersonList
        {
            get { return (IBasicEntityListViewModel)GetValue(SCPersonListProperty); }
            set { SetValue(SCPersonListProperty, value); }
        }

        /// <summary>
        /// Gets or sets the person ID.
        /// </summary>
        public long? SCPersonID
        {
            get { return (long?)GetValue(SCPersonIDProperty); }
            set { SetValue(SCPersonIDProperty, value); }
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Person entfernen")]
        [UserMessageInfoEn("Remove person")]
        public sealed class CmdStorageLocationEvalRemovePersonName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Entfernt eine Person")]
        [UserMessageInfoEn("Removes a person")]
        public sealed class CmdStorageLocationEvalRemovePersonDescription : UserMessage { }
    }
}
