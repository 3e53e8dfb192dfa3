/*
 * Builds a multi select list's entity list from a query type, paths and an optional parameter
 * validator when the view model initializes, then loads it by parameter. After each load, checks
 * on entries no longer in the list are dropped. A list whose parameter type is NoData starts its
 * load as soon as it is initialized.
 */
using System;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Multi select list of the entities of one query.
    /// </summary>
    public class DatabaseControlViewModelEntityListMultiSelect<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>
        : DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        private readonly IEntityQueryType queryType;
        private readonly EntityPathes pathes;
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        /// <summary>
        /// Null until InitializeData runs, so before that EntityList is null and
        /// UpdateQueryParameterAsync throws.
        /// </summary>
        private EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> entityList;

        public DatabaseControlViewModelEntityListMultiSelect(IEntityQueryType queryType, EntityPathes pathes, Func<TQueryParameter, bool> queryParameterValidator)
        {
            this.queryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            this.pathes = pathes ?? EntityPathes.Empty;
            this.queryParameterValidator = queryParameterValidator;
        }

        public override IEntityListViewModel<TIEntityViewModel> EntityList => entityList;

        public override async Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue)
        {
            if (entityList == null)
                throw new InvalidOperationException("The list is loaded once its view model is initialized.");

            // ConfigureAwait(true) resumes on the captured synchronization context, so the pruning
            // below changes SelectedEntities there. Pruning follows the finished load: with A and
            // B checked and a reload returning A and C, B is unchecked.
            await entityList.UpdateQueryParameterAsync(evt, parameterValue).ConfigureAwait(true);
            RemoveSelectionsNotInList();
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            entityList = new EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(queryType, pathes, queryParameterValidator);
            AddChild(evt, entityList);
            // Tells bindings that EntityList has gone from null to the new list.
            OnPropertyChanged(nameof(EntityList));
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // The load goes through this class's UpdateQueryParameterAsync, so pruning runs too;
            // the task is not awaited.
            if (typeof(TQueryParameter) == typeof(NoData))
                _ = UpdateQueryParameterAsync(evt, (TQueryParameter)(object)NoData.Instance);
        }
    }
}
