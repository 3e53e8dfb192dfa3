using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a table of entities that is part of a view: it opens the selected
    /// entry, opens the list of the entities and starts a new entry.
    /// </summary>
    public abstract class AppCmdProviderEntityTableViewerBase<TIEntityViewModel, TDisplayInfo>
        : AppCmdProviderEntityBase<IDatabaseControlViewModelEntityList<TIEntityViewModel>, TDisplayInfo>
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderEntityTableViewerBase(IDatabaseControlViewModelEntityList<TIEntityViewModel> viewModel, int viewFlavor)
            : base(viewModel, viewFlavor, null)
        {
        }

        /// <summary>
        /// The command that starts a new entry; the base opens the view that creates one, the list
        /// of the entities. Null when the table offers none.
        /// </summary>
        protected virtual IAppCmd CreateCommandNavNew(int viewFlavour)
            => string.IsNullOrEmpty(StandardDisplayInfo?.GetListViewContractName(viewFlavour)) ? null : StandardDisplayInfo.CreateCmd_NavList(SCViewModel, viewFlavour);

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            if (!string.IsNullOrEmpty(StandardDisplayInfo?.GetViewViewContractName(ViewFlavor)))
                AddCommand(StandardCmdNames.CMD_NAV_VIEW, StandardDisplayInfo.CreateCmd_NavView(SCViewModel, ViewFlavor, RelativePath.SelectedEntity), StandardCmdIconDefs.CmdOpenItemView);

            IAppCmd navNew = CreateCommandNavNew(ViewFlavor);
            if (navNew != null)
                AddCommand(StandardCmdNames.CMD_NAV_NEW, navNew, StandardCmdIconDefs.CmdCreateNewItem);
        }
    }
}
