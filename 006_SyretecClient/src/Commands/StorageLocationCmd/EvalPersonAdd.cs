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
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'add person'.
    /// </summary>
    public class EvalPersonAdd : AppCmdClient, IAppCmdDocumentAddPerson
    {
        //-------- Internal members

        private static readonly Type ThisClass;
        /// <summary>
        /// Shared by all instances. It carries the id string and message templates for adding a
        /// person.
        /// </summary>
        private static readonly AppCmdData commandData;

        //-------- Dependency properties

        /// <summary>Identifies the <see cref="SCPersonList"/> dependency property.</summary>
        public static readonly DependencyProperty SCPersonListProperty;

        /// <summary>Identifies the <see cref="SCPersonID"/> dependency property.</summary>
        public static readonly DependencyProperty SCPersonIDProperty;

        /// <summary>Identifies the <see cref="SCPersonRelationID"/> dependency property.</summary>
        public static readonly DependencyProperty SCPersonRelationIDProperty;

        //-------- Constructor

        static EvalPersonAdd()
        {
            // This must be assigned before the registrations below, which use it as the owner
            // type.
            ThisClass = typeof(EvalPersonAdd);

            commandData = new AppCmdData("StorageLocationEvalPersonAdd", new CmdVerbApply(), new CmdStorageLocationEvalPersonAddName(),
                new CmdStorageLocationEvalPersonAddDescription());

            // Dependency properties, so the list can be bound and changes can be tracked for
            // availability.
            SCPersonListProperty = DependencyProperty.Register("SCPersonList", typeof(IBasicEntityListViewModel), ThisClass);
            SCPersonIDProperty = DependencyProperty.Register("SCPersonID", typeof(long?), ThisClass);
            SCPersonRelationIDProperty = DependencyProperty.Register("SCPersonRelationID", typeof(long?), ThisClass);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvalPersonAdd"/> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="viewModelPersonListPath">The view model person list path.</param>
        public EvalPersonAdd(IViewModel viewModel, string viewModelPersonListPath)
            : base(viewModel, commandData)
        {
            // Only the person list is bound. The person ID must be assigned on the command before
            // it becomes available.
            AddPropertyBinder(SCPersonListProperty, viewModel, viewModelPersonListPath);
        }

        //-------- Tools

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // A change to the list or the ID triggers the availability check again.
            pathCollector.AddPath<EvalPersonAdd>(this, c => c.SCPersonList);
            pathCollector.AddPath<EvalPersonAdd>(this, c => c.SCPersonID);
        }

        /// <summary>
        /// Available only when the base conditions hold and both a person list and a person ID are
        /// set.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable()) return false;
            if (SCPersonList == null) return false;
            if (SCPersonID == null) return false;

            return true;
        }

        /// <summary>
        /// The null checks are repeated because the values may change after the availability check.
        /// A missing value results in no insert.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (SCPersonID != null && SCPersonList != null)
                await SCPersonList.InsertEntityAsync(evt, SCPersonID.Value);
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

        /// <summary>
        /// Gets or sets the person relation ID.
        /// </summary>
        public long? SCPersonRelationID
        {
            get { return (long?)GetValue(SCPersonRelationIDProperty); }
            set { SetValue(SCPersonRelationIDProperty, value); }
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Person hinzufügen")]
        [UserMessageInfoEn("Add person")]
        public sealed class CmdStorageLocationEvalPersonAddName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Fügt eine neue Person hinzu")]
        [UserMessageInfoEn("Adds a new person")]
        public sealed class CmdStorageLocationEvalPersonAddDescription : UserMessage { }
    }
}
