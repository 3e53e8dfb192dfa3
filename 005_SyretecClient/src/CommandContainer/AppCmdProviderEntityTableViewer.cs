using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a table of entities that is part of a view, with the standard commands
    /// of such a table.
    /// </summary>
    public abstract class AppCmdProviderEntityTableViewer<TIEntityViewModel, TDisplayInfo> : AppCmdProviderEntityTableViewerBase<TIEntityViewModel, TDisplayInfo>
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderEntityTableViewer(IDatabaseControlViewModelEntityList<TIEntityViewModel> viewModel, int viewFlavor)
            : base(viewModel, viewFlavor)
        {
        }
    }
}
