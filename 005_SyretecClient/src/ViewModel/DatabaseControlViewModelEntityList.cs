using System;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a list of entities loaded by one query. The query runs with the parameter the
    /// hosting view passes in; a list without parameter (<see cref="NoData"/>) loads once it is
    /// initialized.
    /// </summary>
    public class DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>
        : ViewModel, IDatabaseControlViewModelEntityList<TIEntityViewModel>, IControlViewModelBase<TQueryParameter>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        private readonly IEntityQueryType queryType;
        private readonly EntityPathes pathes;
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        private EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> entityList;

        public DatabaseControlViewModelEntityList(IEntityQueryType queryType, EntityPathes pathes)
            : this(queryType, pathes, null)
        {
        }

        public DatabaseControlViewModelEntityList(IEntityQueryType queryType, EntityPathes pathes, Func<TQueryParameter, bool> queryParameterValidator)
        {
            this.queryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            this.pathes = pathes ?? EntityPathes.Empty;
            this.queryParameterValidator = queryParameterValidator;
        }

        /// <summary>
        /// The loaded entities; created when the view model is initialized.
        /// </summary>
        public EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> EntityList => entityList;

        IEntityListViewModel<TIEntityViewModel> IDatabaseViewModelWithEntityList<TIEntityViewModel>.EntityList => entityList;

        IEntityListViewModelBase IDatabaseViewModelEntityList.EntityListBase => entityList;

        /// <summary>
        /// Loads the entities of the parameter; an invalid parameter empties the list.
        /// </summary>
        public Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue)
        {
            if (entityList == null)
                throw new InvalidOperationException("The list is loaded once its view model is initialized.");

            return entityList.UpdateQueryParameterAsync(evt, parameterValue);
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            entityList = new EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(queryType, pathes, queryParameterValidator);
            AddChild(evt, entityList);
            OnPropertyChanged(nameof(EntityList));
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // A list without parameter has nothing to wait for. The load is not awaited: the list
            // reports its progress through IsLoading.
            if (typeof(TQueryParameter) == typeof(NoData))
                _ = entityList.UpdateQueryParameterAsync(evt, (TQueryParameter)(object)NoData.Instance);
        }
    }
}
