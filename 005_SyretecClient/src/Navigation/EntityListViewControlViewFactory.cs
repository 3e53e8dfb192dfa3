using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of a list of all entities of one kind that only shows them, such as the recycle
    /// bin of the deleted entries.
    /// </summary>
    public abstract class EntityListViewControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntityListControlViewFactoryBase<SCEntityTableViewer, TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
    }
}
