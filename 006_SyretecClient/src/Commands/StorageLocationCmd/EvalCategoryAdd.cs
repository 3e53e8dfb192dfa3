/*
 * Adds a category, given by its ID, to a category list view model. The constructor binds
 * SCCategoryList to a path on the view model. SCCategoryID is not bound there and holds whatever
 * is assigned through its public setter. Both properties are registered as availability
 * dependencies, so the command is offered only while both are non-null. Execution awaits the
 * list's insert of that ID.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class EvalCategoryAdd : AppCmdClient, IAppCmdDocumentAddCategory
    {
        /// <summary>
        /// The owner type used when registering the two dependency properties below.
        /// </summary>
        private static readonly System.Type ThisClass = typeof(EvalCategoryAdd);

        public EvalCategoryAdd(IViewModel viewModel, string viewModelCategoryListPath)
        : base(viewModel, commandData)
        {
            // Only the list is bound; the path decides which view-model list receives the
            // category.
            AddPropertyBinder(SCCategoryListProperty, viewModel, viewModelCategoryListPath);
        }

        /// <summary>
        /// Base paths are registered first so inherited dependencies stay, then both properties are
        /// added so that a change to either makes availability be re-evaluated.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(this, c => c.SCCategoryList);
            pathCollector.AddPath(this, c => c.SCCategoryID);
        }

        /// <summary>
        /// Returns false when the base check fails or either property is null; a list without a
        /// chosen ID keeps the command disabled.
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

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The same null checks are repeated here, so a call while either value is missing ends
            // without inserting.
            if (SCCategoryList != null)
            {
                if (SCCategoryID.HasValue)
                {
                    // The command completes only after the list's asynchronous insert has
                    // finished.
                    await SCCategoryList.InsertEntityAsync(evt, SCCategoryID.Value);
                }
            }

        }
        #region Properties

        /// <see cref="SCCategoryList" />
        public IBasicEntityListViewModel SCCategoryList
        {
            // Reads through the dependency-property store, where the value set by
            // AddPropertyBinder is held.
            get { return (IBasicEntityListViewModel)GetValue(SCCategoryListProperty); }
            set { SetValue(SCCategoryListProperty, value); }
        }
        /// <summary>
        /// Registered without metadata, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty SCCategoryListProperty = DependencyProperty.Register(nameof(SCCategoryList), typeof(IBasicEntityListViewModel), ThisClass);


        /// <see cref="SCCategoryID" />
        public long? SCCategoryID
        {
            // Being nullable lets null mean that no category is chosen, which GetIsAvailable
            // treats as unavailable.
            get { return (long?)GetValue(SCCategoryIDProperty); }
            set { SetValue(SCCategoryIDProperty, value); }
        }
        public static readonly DependencyProperty SCCategoryIDProperty = DependencyProperty.Register(nameof(SCCategoryID), typeof(long?), ThisClass);

        #endregion Properties

        /// <summary>
        /// Static command texts, with an apply verb and no progress messages, unlike the server
        /// delete commands.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationEvalCategoryAdd",
            //
            new CmdVerbApply(),
            new CmdStorageLocationEvalCategoryAddName(),
            new CmdStorageLocationEvalCategoryAddDescription()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Kategorie hinzufügen")]
        [UserMessageInfoEn("Add category")]
        public sealed class CmdStorageLocationEvalCategoryAddName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Fügt eine neue Kategorie hinzu")]
        [UserMessageInfoEn("Adds a new category")]
        public sealed class CmdStorageLocationEvalCategoryAddDescription : UserMessage { }
    }
}
