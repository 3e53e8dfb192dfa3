using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.Client.Commands.StorageLocationCmd
{
    /////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'add organization'.
    /// </summary>
    public class EvalOrganizationAdd : AppCmdClient, IAppCmdDocumentAddOrganization
    {
        //-------- Internal members

        private static readonly Type ThisClass;
        /// <summary>
        /// Shared by all instances. The id string and the message templates identify this command
        /// to the command framework.
        /// </summary>
        private static readonly AppCmdData commandData;

        //-------- Dependency properties

        /// <summary>Identifies the <see cref="SCOrganizationList"/> dependency property.</summary>
        public static readonly DependencyProperty SCOrganizationListProperty;

        /// <summary>Identifies the <see cref="SCOrganizationID"/> dependency property.</summary>
        public static readonly DependencyProperty SCOrganizationIDProperty;

        /// <summary>Identifies the <see cref="SCOrganizationRelationID"/> dependency property.</summary>
        public static readonly DependencyProperty SCOrganizationRelationIDProperty;

        //-------- Constructor

        static EvalOrganizationAdd()
        {
            // This must be assigned before the registrations below, because they pass it as the
            // owner type and static fields initialize in this order.
            ThisClass = typeof(EvalOrganizationAdd);

            // The name and description templates are nested types further down. Their German and
            // English texts are what the user sees for this command.
            commandData = new AppCmdData("StorageLocationEvalOrganizationAdd", new CmdVerbApply(), new CmdStorageLocationEvalOrganizationAddName(),
                new CmdStorageLocationEvalOrganizationAddDescription());

            // These are dependency properties, so the list can be bound to a view model path and
            // changes can trigger the availability check again.
            SCOrganizationListProperty = DependencyProperty.Register("SCOrganizationList", typeof(IBasicEntityListViewModel), ThisClass);
            SCOrganizationIDProperty = DependencyProperty.Register("SCOrganizationID", typeof(long?), ThisClass);
            SCOrganizationRelationIDProperty = DependencyProperty.Register("SCOrganizationRelationIDProperty", typeof(long?), ThisClass);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvalOrganizationAdd" /> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="viewModelOrgaListPath">The view model organization list path.</param>
        public EvalOrganizationAdd(IViewModel viewModel, string viewModelOrgaListPath)
            : base(viewModel, commandData)
        {
            // Only the list is bound to the view model. The organization ID stays null until it is
            // assigned on the command itself, and until then the command is unavailable.
            AddPropertyBinder(SCOrganizationListProperty, viewModel, viewModelOrgaListPath);
        }

        //-------- Tools

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // Listing both properties makes availability be checked again when the list or the ID
            // changes. Without this, the command could stay disabled after an ID is assigned.
            pathCollector.AddPath<EvalOrganizationAdd>(this, c => SCOrganizationList);
            pathCollector.AddPath<EvalOrganizationAdd>(this, c => SCOrganizationID);
        }

        /// <summary>
        /// Available only when the base conditions hold and both a target list and an organization
        /// ID are present.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            // Base conditions are checked first, so they take precedence over the checks of this
            // command.
            if (!base.GetIsAvailable()) return false;
            if (SCOrganizationList == null) return false;
            if (SCOrganizationID == null) return false;

            return true;
        }

        /// <summary>
        /// Inserts the organization with the current ID into the bound list. The null checks are
        /// repeated because the values can change between the availability check and execution, and
        /// in that case nothing happens.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (SCOrganizationID != null && SCOrganizationList != null)
                await SCOrganizationList.InsertEntityAsync(evt, SCOrganizationID.Value);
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

        /// <summary>
        /// Gets or sets the organization relation ID.
        /// </summary>
        public long? SCOrganizationRelationID
        {
            get { return (long?)GetValue(SCOrganizationRelationIDProperty); }
            set { SetValue(SCOrganizationRelationIDProperty, value); }
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Organisation hinzufügen")]
        [UserMessageInfoEn("Add organization")]
        public sealed class CmdStorageLocationEvalOrganizationAddName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Fügt eine neue Organisation hinzu")]
        [UserMessageInfoEn("Adds a new organization")]
        public sealed class CmdStorageLocationEvalOrganizationAddDescription : UserMessage { }
    }
}
