using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of the list of all entities of one kind in which the user views, edits and creates
    /// entities.
    /// </summary>
    public abstract class EntityListViewEditCreateControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntityListControlViewFactoryBase<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoStandard
    {
    }
}
