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
    /// This represents the command 'remove organization'.
    /// </summary>
    public class EvalOrganizationRemove : AppCmdClient
    {
        //-------- Internal members

        private static readonly Type ThisClass;
        /// <summary>
        /// Shared by all instances. It carries the id string and message templates for removing an
        /// organization.
        /// </summary>
        private static readonly AppCmdData commandData;

        //-------- Dependency properties

        /// <summary>Identifies the <see cref="SCOrganizationList"/> dependency property.</summary>
        public static readonly DependencyProperty SCOrganizationListProperty;

        /// <summary>Identifies the <see cref="SCOrganizationID"/> dependency property.</summary>
        public static readonly DependencyProperty SCOrganizationIDProperty;

        //-------- Constructor

        static EvalOrganizationRemove()
        {
            // This must be assigned before the registrations below, which use it as the owner
            // type.
            ThisClass = typeof(EvalOrganizationRemove);

            commandData = new AppCmdData("StorageLocationEvalOrganizationRemove", new CmdVerbApply(), new CmdStorageLocationEvalOrganizationRemoveName(),
                new CmdStorageLocationEvalOrganizationRemoveDescription());

            // The dependency properties let both the list and the ID be bound to view model paths.
            SCOrganizationListProperty = DependencyProperty.Register("SCOrganizationList", typeof(IBasicEntityListViewModel), ThisClass);
            SCOrganizationIDProperty = DependencyProperty.Register("SCOrganizationID", typeof(long?), ThisClass);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvalOrganizationRemove" /> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="viewModelOrganizationListPath">The view model organization list path.</param>
        /// <param name="viewModelOrganizationIdPath">The view model organization identifier path.</param>
        public EvalOrganizationRemove(IViewModel viewModel, string viewModelOrganizationListPath, string viewModelOrganizationIdPath)
            : base(viewModel, commandData)
        {
            // Unlike the add command, the ID is bound here too, so the command follows the
            // organization currently selected in the view model.
            AddPropertyBinder(SCOrganizationListProperty, viewModel, viewModelOrganizationListPath);
            AddPropertyBinder(SCOrganizationIDProperty, viewModel, viewModelOrganizationIdPath);
        }

        //-------- Tools

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // A change to either path triggers the availability check again, so the command
            // enables or disables as the selection changes.
            pathCollector.AddPath<EvalOrganizationRemove>(this, c => c.SCOrganizationList);
            pathCollector.AddPath<EvalOrganizationRemove>(this, c => c.SCOrganizationID);
        }

        /// <summary>
        /// Available only when a list is bound and an organization ID is selected.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable()) return false;
            if (SCOrganizationList == null) return false;
            if (SCOrganizationID == null) return false;

            return true;
        }

        /// <summary>
        /// RemoveEntity is called synchronously, so a completed task is returned. If either value
        /// became null after the availability check, nothing is removed.
        /// </summary>
        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (SCOrganizationID != null && SCOrganizationList != null)
                SCOrganizationList.RemoveEntity(evt, SCOrganizationID.Value);

            return Task.CompletedTask;
        }

        //-------- Properties

        /// <summary>
        /// Gets or sets the organization list.
        /// </summary>
        public IBasicEntityListViewModel SCOrganizationList
        {
            get { return (IBasicEntityListViewModel)GetValue(SCOrganizationListProperty); }
            set { SetValue(SCOrganizationListProperty, value); }
        }

        /// <summary>
        /// Gets or sets the organization ID.
        /// </summary>
        public long? SCOrganizationID
        {
            get { return (long?)GetValue(SCOrganizationIDProperty); }
            set { SetValue(SCOrganizationIDProperty, value); }
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Organisation entfernen")]
        [UserMessageInfoEn("Remove organization")]
        public sealed class CmdStorageLocationEvalOrganizationRemoveName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Entfernt eine Organisation")]
        [UserMessageInfoEn("Removes an organization")]
        public sealed class CmdStorageLocationEvalOrganizationRemoveDescription : UserMessage { }
    }
}
