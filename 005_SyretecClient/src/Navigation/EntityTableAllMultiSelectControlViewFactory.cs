using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Query;
using Syretec.General.Data;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of tables that are part of a view, show all entities of one kind and let the user
    /// check several of them.
    /// </summary>
    public abstract class EntityTableAllMultiSelectControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntityTableMultiSelectControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, NoData>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected EntityTableAllMultiSelectControlViewFactory(IEntityQueryType queryBase_All, int viewFlavor = 0)
            : base(queryBase_All, viewFlavor)
        {
        }
    }
}
