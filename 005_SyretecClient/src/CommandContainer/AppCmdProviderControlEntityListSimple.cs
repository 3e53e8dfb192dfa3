using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a view that lists entities with a view model of its own, such as the
    /// category tree or the document list. It can also open the view again in a window of its own.
    /// </summary>
    public abstract class AppCmdProviderControlEntityListSimple<TViewModel, TDisplayInfo> : AppCmdProviderControlEntityListBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class
    {
        /// <param name="viewModel">View model of the list</param>
        /// <param name="viewFlavor">Flavor of the list</param>
        /// <param name="validator">Checks the list before it is saved; null for none</param>
        /// <param name="viewModelIsDetailViewVisiblePath">Path of the flag that shows the detail; null for the default path</param>
        /// <param name="viewModelSelectedEntityPath">Path of the selected entry; null for the entry of the entity list</param>
        protected AppCmdProviderControlEntityListSimple(TViewModel viewModel, int viewFlavor, IValidator validator, string viewModelIsDetailViewVisiblePath, string viewModelSelectedEntityPath)
            : base(viewModel, viewFlavor, validator, viewModelIsDetailViewVisiblePath)
        {
            ViewModelSelectedEntityPath = viewModelSelectedEntityPath ?? RelativePath.SelectedEntity;
        }

        /// <summary>
        /// Member path of the selected entry, relative to the view model.
        /// </summary>
        public string ViewModelSelectedEntityPath { get; }

        /// <summary>
        /// The command that opens the view in a window of its own; null when it cannot.
        /// </summary>
        protected virtual IAppCmd CreateCommandOpenInWindow(TViewModel viewModel) => null;

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            IAppCmd openInWindow = CreateCommandOpenInWindow(SCViewModel);
            if (openInWindow != null)
                AddCommand(StandardCmdNames.CMD_OPEN_IN_WINDOW, openInWindow, StandardCmdIconDefs.CmdOpenItemView);
        }
    }
}
