/*
 * Removes a category from a category list view model. Unlike the add command, the constructor
 * binds both the list and the category ID to paths on the view model, so the selection comes from
 * the view model. Both properties feed availability, and the command is offered only while both
 * are set. The removal runs synchronously and the method returns an already completed task.
 */
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class EvalCategoryRemove : AppCmdClient
    {
        /// <summary>
        /// The owner type for the dependency-property registrations in this class.
        /// </summary>
        private static readonly System.Type ThisClass = typeof(EvalCategoryRemove);

        public EvalCategoryRemove(IViewModel viewModel, string viewModelCategoryListPath, string viewModelCategoryIdPath)
        : base(viewModel, commandData)
        {
            // The list path and the ID path are bound separately, so the list and the selected
            // category can come from different parts of the view model.
            AddPropertyBinder(SCCategoryListProperty, viewModel, viewModelCategoryListPath);
            AddPropertyBinder(SCCategoryIDProperty, viewModel, viewModelCategoryIdPath);
        }

        /// <summary>
        /// Registering both properties makes availability follow changes to either binding, after
        /// the base class's own paths.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(this, c => c.SCCategoryList);
            pathCollector.AddPath(this, c => c.SCCategoryID);
        }

        /// <summary>
        /// False when the base check fails, when no list is bound, or when the bound ID is null.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }

            if (SCCategoryList == null)
            {
                return false;
            }
            if (SCCategoryID == null)
            {
                return false;
            }

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // A null list or an ID without a value is skipped silently, so execution without a
            // selection does nothing.
            if (SCCategoryList != null)
            {
                if (SCCategoryID.HasValue)
                {
                    // RemoveEntity is synchronous; no awaiting is needed.
                    SCCategoryList.RemoveEntity(evt, SCCategoryID.Value);
                }
            }
            // Returns a completed task because nothing asynchronous runs, which satisfies the
            // async override signature.
            return Task.CompletedTask;
        }
        #region Properties

        /// <see cref="SCCategoryList" />
        public IBasicEntityListViewModel SCCategoryList
        {
            // Reads the bound value from the dependency-property store.
            get { return (IBasicEntityListViewModel)GetValue(SCCategoryListProperty); }
            set { SetValue(SCCategoryListProperty, value); }
        }
        /// <summary>
        /// Registered with no metadata, so the property defaults to null until the binding supplies
        /// a list.
        /// </summary>
        public static readonly DependencyProperty SCCategoryListProperty = DependencyProperty.Register(nameof(SCCategoryList), typeof(IBasicEntityListViewModel), ThisClass);


        /// <see cref="SCCategoryID" />
        public long? SCCategoryID
        {
            // null here means no category is selected in the bound view model.
            get { return (long?)GetValue(SCCategoryIDProperty); }
            set { SetValue(SCCategoryIDProperty, value); }
        }
        /// <summary>
        /// Registered with a nullable long type, so the binding can clear the selection to null.
        /// </summary>
        public static readonly DependencyProperty SCCategoryIDProperty = DependencyProperty.Register(nameof(SCCategoryID), typeof(long?), ThisClass);

        #endregion Properties

        /// <summary>
        /// Static texts shared by all instances, with an apply verb and no progress messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationEvalCategoryRemove",
            //
            new CmdVerbApply(),
            new CmdStorageLocationEvalCategoryRemoveName(),
            new CmdStorageLocationEvalCategoryRemoveDescription()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Kategorie entfernen")]
        [UserMessageInfoEn("Remove category")]
        public sealed class CmdStorageLocationEvalCategoryRemoveName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Entfernt eine Kategorie")]
        [UserMessageInfoEn("Removes a category")]
        public sealed class CmdStorageLocationEvalCategoryRemoveDescription : UserMessage { }
    }
}
