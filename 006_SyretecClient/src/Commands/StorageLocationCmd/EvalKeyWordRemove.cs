/*
 * Removes a keyword from a keyword list view model. The constructor binds both the list and the
 * keyword ID to view-model paths. Both properties are availability dependencies, so the command is
 * offered only while a list is bound and a keyword ID is present. The removal is a synchronous
 * call on the list, and the method returns a completed task.
 */
using Syretec.Client.Command;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Threading.Tasks;
using System.Windows;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class EvalKeyWordRemove : AppCmdClient
    {
        /// <summary>
        /// The owner type for this class's dependency-property registrations.
        /// </summary>
        private static readonly System.Type ThisClass = typeof(EvalKeyWordRemove);

        public EvalKeyWordRemove(IViewModel viewModel, string viewModelKeyWordListPath, string viewModelKeyWordIdPath)
        : base(viewModel, commandData)
        {
            // The list binding is registered first and the keyword ID binding from its own path
            // after it; each path is resolved against the same view model.
            AddPropertyBinder(SCKeyWordListProperty, viewModel, viewModelKeyWordListPath);
            AddPropertyBinder(SCKeyWordIDProperty, viewModel, viewModelKeyWordIdPath);
        }

        /// <summary>
        /// Adds the ID and list paths after the base paths, so that a change to either binding
        /// re-evaluates availability.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(Syretec.Client.Controls.PathCollector<Syretec.Client.Command.AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(this, c => c.SCKeyWordID);
            pathCollector.AddPath(this, c => c.SCKeyWordList);
        }

        /// <summary>
        /// Returns true only when the base allows it, a list is bound, and the bound ID has a
        /// value.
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

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // A missing list or an empty ID is skipped silently, so execution without a selection
            // changes nothing.
            if (SCKeyWordList != null)
            {
                if (SCKeyWordID.HasValue)
                {
                    // Removes the keyword with the bound ID directly from the list; the call is
                    // synchronous.
                    SCKeyWordList.RemoveEntity(evt, SCKeyWordID.Value);
                }
            }
            // Completes at once, because no asynchronous work runs in this command.
            return Task.CompletedTask;
        }
        #region Properties

        /// <see cref="SCKeyWordList" />
        public IBasicEntityListViewModel SCKeyWordList
        {
            // The value comes from the dependency-property store, filled by the binding.
            get { return (IBasicEntityListViewModel)GetValue(SCKeyWordListProperty); }
            // Private; the list changes only through the constructor's binding.
            private set { SetValue(SCKeyWordListProperty, value); }
        }
        /// <summary>
        /// Registered without metadata, so the list defaults to null.
        /// </summary>
        public static readonly DependencyProperty SCKeyWordListProperty = DependencyProperty.Register(nameof(SCKeyWordList), typeof(IBasicEntityListViewModel), ThisClass);


        /// <see cref="SCKeyWordID" />
        public long? SCKeyWordID
        {
            // null means no keyword is selected in the bound view model.
            get { return (long?)GetValue(SCKeyWordIDProperty); }
            set { SetValue(SCKeyWordIDProperty, value); }
        }
        /// <summary>
        /// Registered as long?, so the binding can reset the ID to null.
        /// </summary>
        public static readonly DependencyProperty SCKeyWordIDProperty = DependencyProperty.Register(nameof(SCKeyWordID), typeof(long?), ThisClass);

        #endregion Properties

        /// <summary>
        /// Static texts shared by all instances, with an apply verb and no progress messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationEvalKeyWordRemove",
            //
            new CmdVerbApply(),
            new CmdStorageLocationEvalRemoveKeyWordName(),
            new CmdStorageLocationEvalRemoveKeyWordDescription()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Schlagwort entfernen")]
        [UserMessageInfoEn("Remove keyword")]
        public sealed class CmdStorageLocationEvalRemoveKeyWordName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Entfernt das Schlagwort")]
        [UserMessageInfoEn("Removes the keyowrd")]
        public sealed class CmdStorageLocationEvalRemoveKeyWordDescription : UserMessage { }
    }
}
