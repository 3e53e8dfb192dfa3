/*
 * Adds a keyword, given by SCKeyWordID, to a keyword list view model, in the same way the category
 * add command works on categories. The constructor binds only the list path. The list's setter is
 * private, so the binding is the only way it changes, while the ID is set through its public
 * setter. Both properties gate availability, and execution awaits the insert into the list.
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

    public class EvalKeyWordAdd : AppCmdClient, IAppCmdDocumentAddKeyWord
    {
        /// <summary>
        /// The owner type passed when registering the keyword dependency properties.
        /// </summary>
        private static readonly System.Type ThisClass = typeof(EvalKeyWordAdd);

        public EvalKeyWordAdd(IViewModel viewModel, string viewModelKeyWordListPath)
        : base(viewModel, commandData)
        {
            // Binds the keyword list from the given path; no ID path is taken.
            AddPropertyBinder(SCKeyWordListProperty, viewModel, viewModelKeyWordListPath);
        }

        /// <summary>
        /// The ID and the list are registered after the base paths, so that a change to either
        /// re-checks availability.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(this, c => c.SCKeyWordID);
            pathCollector.AddPath(this, c => c.SCKeyWordList);
        }

        /// <summary>
        /// Available only when the base allows it and both the keyword list and the keyword ID are
        /// non-null.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }

            if (SCKeyWordList == null)
            {
                return false;
            }
            if (SCKeyWordID == null)
            {
                return false;
            }

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The checks are repeated at execution time; with either value missing nothing is
            // inserted.
            if (SCKeyWordList != null)
            {
                if (SCKeyWordID.HasValue)
                {
                    // Awaited, so the command finishes only once the keyword has been inserted
                    // into the list.
                    await SCKeyWordList.InsertEntityAsync(evt, SCKeyWordID.Value);
                }
            }

        }
        #region Properties

        /// <see cref="SCKeyWordList" />
        public IBasicEntityListViewModel SCKeyWordList
        {
            // Reads the list held by the dependency-property store, which the binding fills.
            get { return (IBasicEntityListViewModel)GetValue(SCKeyWordListProperty); }
            // Private, so outside code cannot replace the list; only the binding set in the
            // constructor supplies it.
            private set { SetValue(SCKeyWordListProperty, value); }
        }
        /// <summary>
        /// Defaults to null while no list is bound.
        /// </summary>
        public static readonly DependencyProperty SCKeyWordListProperty = DependencyProperty.Register(nameof(SCKeyWordList), typeof(IBasicEntityListViewModel), ThisClass);


        /// <see cref="SCKeyWordID" />
        public long? SCKeyWordID
        {
            // null means no keyword is chosen, which keeps the command unavailable.
            get { return (long?)GetValue(SCKeyWordIDProperty); }
            set { SetValue(SCKeyWordIDProperty, value); }
        }
        /// <summary>
        /// Registered as long? with no metadata, so its default is null.
        /// </summary>
        public static readonly DependencyProperty SCKeyWordIDProperty = DependencyProperty.Register(nameof(SCKeyWordID), typeof(long?), ThisClass);

        #endregion Properties

        /// <summary>
        /// Static texts shared by every instance; the identifier string is used as written.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorgaeLocationEvalKeyWordAdd",
            //
            new CmdVerbApply(),
            new CmdStorageLocationEvalKeyWordAddName(),
            new CmdStorageLocationEvalKeyWordAddDescription()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Schlagwort hinzufügen")]
        [UserMessageInfoEn("Add keyword")]
        public sealed class CmdStorageLocationEvalKeyWordAddName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Fügt ein Schlagwort hinzu")]
        [UserMessageInfoEn("Adds a new keyword")]
        public sealed class CmdStorageLocationEvalKeyWordAddDescription : UserMessage { }
    }
}
