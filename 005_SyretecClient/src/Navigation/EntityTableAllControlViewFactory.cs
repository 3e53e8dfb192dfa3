using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Query;
using Syretec.General.Data;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of tables that are part of a view and show all entities of one kind.
    /// </summary>
    public abstract class EntityTableAllControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntityTableControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, NoData>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected EntityTableAllControlViewFactory(IEntityQueryType queryBase_All, int viewFlavor = 0)
            : base(queryBase_All, viewFlavor)
        {
        }
    }
}
