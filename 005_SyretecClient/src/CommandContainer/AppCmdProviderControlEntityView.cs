using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a view of its own that only shows the entity of its view model: it
    /// opens the list of the entities and closes the view.
    /// </summary>
    public abstract class AppCmdProviderControlEntityView<TEntityViewModel, TDisplayInfo>
        : AppCmdProviderEntityBase<IDatabaseViewModelEntity<TEntityViewModel>, TDisplayInfo>
        where TEntityViewModel : class
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderControlEntityView(IDatabaseViewModelEntity<TEntityViewModel> viewModel, int viewFlavor = 0)
            : base(viewModel, viewFlavor, null)
        {
        }

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            if (!string.IsNullOrEmpty(StandardDisplayInfo?.GetListViewContractName(ViewFlavor)))
                AddCommandNavList(StandardDisplayInfo.CreateCmd_NavList(SCViewModel, ViewFlavor));
            AddCommandCloseWindow();
        }
    }
}
