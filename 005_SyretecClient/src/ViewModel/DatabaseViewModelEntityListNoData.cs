using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a view that lists all entities of a query without parameter, such as all
    /// categories.
    /// </summary>
    public class DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel>
        : DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        public DatabaseViewModelEntityListNoData(IEntityQueryType queryType, EntityPathes pathes)
            : base(queryType, pathes)
        {
        }

        /// <summary>
        /// How the view presents the list.
        /// </summary>
        public ListPresentationViewModel Presentation { get; } = new ListPresentationViewModel();
    }
}
