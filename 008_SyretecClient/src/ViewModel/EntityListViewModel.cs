using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models. A list of its own runs a query of its query type for a
    /// parameter and shows the entities found, in the order of the answer; a list of an entity
    /// view model shows the list of its parent entity. A reload keeps the view model of an
    /// entity that is still there, so its bindings and the selection stay. A list of its own
    /// loads its query again when the server reports a change of an entity type it holds.
    /// </summary>
    /// <typeparam name="TEntityViewModel">The entity view model of the items.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view models that the list shows.</typeparam>
    /// <typeparam name="TQueryParameter">Type of the query parameter.</typeparam>
    public class EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>
        : ViewModel, IEntityListViewModel<TIEntityViewModel>, IEntityListViewModelChild
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        private readonly IEntityQueryType queryType;
        private readonly EntityPathes pathes;
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        private readonly TFactory factory = new TFactory();
        private readonly ObservableCollection<TIEntityViewModel> entities = new ObservableCollection<TIEntityViewModel>();
        private readonly ObservedEntityCollection<TIEntityViewModel> observedEntities;

        private TIEntityViewModel selectedItem;
        private bool isLoading;
        private TQueryParameter queryParameter;

        /// <summary>
        /// Counts the loads started; a load that finds a newer one started drops its result.
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// Query and parameter of the last load of its own; null while the list has none.
        /// </summary>
        private IEntityQueryType loadedQueryType;
        private object loadedParameterValue;

        /// <summary>
        /// The change reports of the server about the entity types of the list and of its
        /// pathes, subscribed at the first load of its own.
        /// </summary>
        private EntityChangesSubscription entityChanges;

        /// <summary>
        /// List whose query parameter is valid whenever it is not the default of its type.
        /// </summary>
        public EntityListViewModel(IEntityQueryType queryType, EntityPathes pathes)
            : this(queryType, pathes, null)
        {
        }

        /// <summary>
        /// List that runs the query only for a parameter the validator accepts; for any other it
        /// is empty.
        /// </summary>
        public EntityListViewModel(IEntityQueryType queryType, EntityPathes pathes, Func<TQueryParameter, bool> queryParameterValidator)
            : this(pathes)
        {
            this.queryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            this.queryParameterValidator = queryParameterValidator;
        }

        /// <summary>
        /// List of an entity view model, filled from the entity data of its parent.
        /// </summary>
        internal EntityListViewModel(EntityPathes pathes)
        {
            this.pathes = pathes ?? EntityPathes.Empty;
            this.observedEntities = new ObservedEntityCollection<TIEntityViewModel>(this.entities);
        }

        public event EventHandler<ListChangedEventArgs> ListChanged;

        #region Properties

        public ObservedEntityCollection<TIEntityViewModel> ObservedEntities
        {
            get { return this.observedEntities; }
        }

        public IEnumerable<IEntityViewModel> EntityItems
        {
            get { return this.entities; }
        }

        public int ItemCount
        {
            get { return this.entities.Count; }
        }

        public bool IsLoading
        {
            get { return this.isLoading; }
            private set
            {
                if (this.isLoading != value)
                {
                    this.isLoading = value;
                    this.OnPropertyChanged(nameof(this.IsLoading));
                }
            }
        }

        /// <summary>
        /// The query parameter last given to UpdateQueryParameterAsync; the default of its type
        /// before the first.
        /// </summary>
        public TQueryParameter QueryParameter
        {
            get { return this.queryParameter; }
            private set
            {
                if (!EqualityComparer<TQueryParameter>.Default.Equals(this.queryParameter, value))
                {
                    this.queryParameter = value;
                    this.OnPropertyChanged(nameof(this.QueryParameter));
                }
            }
        }

        public TIEntityViewModel SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // Only an item of the list can be selected.
                if (value != null && !this.entities.Contains(value))
                {
                    value = null;
                }
                if (!ReferenceEquals(this.selectedItem, value))
                {
                    this.selectedItem = value;
                    this.OnPropertyChanged(nameof(this.SelectedItem));
                    this.OnPropertyChanged(nameof(this.SelectedItemID));
                }
            }
        }

        public long? SelectedItemID
        {
            get { return this.selectedItem?.ID; }
            set { this.SelectedItem = value.HasValue ? this.GetEntityByID(value.Value) : null; }
        }

        #endregion Properties

        #region Loading

        /// <summary>
        /// Runs the query for the given parameter and shows the entities found; for a parameter
        /// the validator refuses the list is emptied.
        /// </summary>
        public async Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue)
        {
            if (this.queryType == null)
            {
                throw new InvalidOperationException("Die Liste wird von ihrer Entität gefüllt und hat keine eigene Abfrage.");
            }

            this.QueryParameter = parameterValue;

            if (!this.IsValidQueryParameter(parameterValue))
            {
                ++this.loadVersion;
                this.loadedQueryType = null;
                this.Clear(evt);
                return;
            }

            await this.LoadAsync(evt, this.queryType, parameterValue).ConfigureAwait(true);
        }

        /// <summary>
        /// Runs the given query, of the entity type of the list, and shows the entities found.
        /// </summary>
        public Task UpdateQueryAsync(ApplicationEvent evt, IEntityQuery query)
        {
            if (query == null)
            {
                throw new ArgumentNullException(nameof(query));
            }

            return this.LoadAsync(evt, query.QueryType, query.ParameterValue);
        }

        private bool IsValidQueryParameter(TQueryParameter parameterValue)
        {
            if (this.queryParameterValidator != null)
            {
                return this.queryParameterValidator(parameterValue);
            }

            // Without a validator NoData (a query without parameter) is always valid, another
            // parameter of a value type unless it is its default (ID 0), and an object unless null.
            if (parameterValue is NoData)
            {
                return true;
            }

            return typeof(TQueryParameter).IsValueType && Nullable.GetUnderlyingType(typeof(TQueryParameter)) == null
                ? !EqualityComparer<TQueryParameter>.Default.Equals(parameterValue, default(TQueryParameter))
                : parameterValue != null;
        }

        /// <summary>
        /// Runs the query; forceFieldChange false keeps the fields the user has changed and the
        /// entries the user has added.
        /// </summary>
        private async Task LoadAsync(ApplicationEvent evt, IEntityQueryType loadQueryType, object parameterValue, bool forceFieldChange = true)
        {
            int version = ++this.loadVersion;
            this.loadedQueryType = loadQueryType;
            this.loadedParameterValue = parameterValue;
            this.entityChanges ??= new EntityChangesSubscription(evt, loadQueryType.EntityName, this.pathes, this.OnEntitiesChanged);
            this.IsLoading = true;
            try
            {
                EntityDataSet dataSet = await EntityQueryClient.QueryAsync(evt, loadQueryType, parameterValue, this.pathes).ConfigureAwait(true);
                if (version != this.loadVersion)
                {
                    return;
                }

                var items = new List<IEntity>();
                foreach (long id in dataSet.ResultIDs)
                {
                    IEntity entityData = dataSet.Find(loadQueryType.EntityName, id);
                    if (entityData != null)
                    {
                        items.Add(entityData);
                    }
                }
                this.ShowEntities(evt, dataSet, items, forceFieldChange);
            }
            finally
            {
                if (version == this.loadVersion)
                {
                    this.IsLoading = false;
                }
            }
        }

        /// <summary>
        /// A change report that names an entity type of the list loads the list again.
        /// </summary>
        private void OnEntitiesChanged(ApplicationEvent evt)
        {
            if (this.loadedQueryType != null)
            {
                _ = this.ReloadAsync(evt);
            }
        }

        private async Task ReloadAsync(ApplicationEvent evt)
        {
            try
            {
                await this.LoadAsync(evt, this.loadedQueryType, this.loadedParameterValue, false).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, this.GetType(), nameof(this.ReloadAsync)), ex);
            }
        }

        void IEntityListViewModelChild.UpdateFromParentEntity(ApplicationEvent evt, EntityDataSet dataSet, IEnumerable<IEntity> items, bool forceFieldChange)
        {
            ++this.loadVersion;
            if (items == null)
            {
                this.Clear(evt);
                return;
            }

            this.ShowEntities(evt, dataSet, items.ToList(), forceFieldChange);
        }

        /// <summary>
        /// Shows the entities in the given order; the view model of an entity already shown is
        /// kept and updated.
        /// </summary>
        private void ShowEntities(ApplicationEvent evt, EntityDataSet dataSet, IReadOnlyList<IEntity> items, bool forceFieldChange)
        {
            var oldByID = new Dictionary<long, TEntityViewModel>();
            foreach (TEntityViewModel old in this.entities.OfType<TEntityViewModel>())
            {
                oldByID.TryAdd(old.ID, old);
            }

            var newList = new List<TEntityViewModel>(items.Count);
            var seen = new HashSet<long>();
            foreach (IEntity entityData in items)
            {
                if (!seen.Add(entityData.ID))
                {
                    continue;
                }
                if (!oldByID.Remove(entityData.ID, out TEntityViewModel viewModel))
                {
                    viewModel = this.CreateItem(evt);
                }
                viewModel.UpdateFromDataSet(evt, dataSet, entityData, forceFieldChange);
                newList.Add(viewModel);
            }
            // Unless forced, entries the user has added and not saved yet (negative IDs) stay.
            foreach (TEntityViewModel unsaved in oldByID.Values.Where(v => !forceFieldChange && v.ID < 0).ToList())
            {
                oldByID.Remove(unsaved.ID);
                newList.Add(unsaved);
            }

            long? selectedID = this.SelectedItemID;
            bool sameOrder = newList.Count == this.entities.Count && newList.Zip(this.entities, (a, b) => ReferenceEquals(a, b)).All(x => x);
            if (!sameOrder)
            {
                this.entities.Clear();
                foreach (var viewModel in newList)
                {
                    this.entities.Add(viewModel);
                }
                foreach (var removed in oldByID.Values)
                {
                    removed.Close(evt);
                }

                this.OnPropertyChanged(nameof(this.ItemCount));
                this.SelectedItemID = selectedID;
                this.RaiseListChanged(evt, ListChangeType.BulkUpdate, null);
            }
        }

        private TEntityViewModel CreateItem(ApplicationEvent evt)
        {
            TEntityViewModel viewModel = this.factory.CreateEntityViewModel(this.pathes);
            if (this.IsInitialized)
            {
                viewModel.Initialize(evt);
            }
            return viewModel;
        }

        #endregion Loading

        #region Items

        public TIEntityViewModel GetEntityByID(long id)
        {
            return this.entities.FirstOrDefault(e => e.ID == id);
        }

        public void InsertNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            TEntityViewModel viewModel = this.CreateItem(evt);
            // The entity is shown as it is given; it counts as unchanged until the user edits it.
            viewModel.UpdateEntityData(evt, entity, true);
            this.entities.Add(viewModel);
            this.OnPropertyChanged(nameof(this.ItemCount));
            this.RaiseListChanged(evt, ListChangeType.ItemAdded, viewModel);
        }

        public void RemoveNonDbEntity(ApplicationEvent evt, TIEntityViewModel entityViewModel)
        {
            if (entityViewModel == null || !this.entities.Remove(entityViewModel))
            {
                return;
            }

            if (ReferenceEquals(this.selectedItem, entityViewModel))
            {
                this.SelectedItem = null;
            }
            entityViewModel.Close(evt);
            this.OnPropertyChanged(nameof(this.ItemCount));
            this.RaiseListChanged(evt, ListChangeType.ItemRemoved, entityViewModel);
        }

        public void RemoveNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            if (entity == null)
            {
                return;
            }

            TIEntityViewModel viewModel = entity as TIEntityViewModel;
            if (viewModel == null || !this.entities.Contains(viewModel))
            {
                // An entity that is not one of the view models: its ID names the item, unless it
                // has none yet.
                viewModel = entity.ID != 0 ? this.GetEntityByID(entity.ID) : null;
            }
            this.RemoveNonDbEntity(evt, viewModel);
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void Clear(ApplicationEvent evt)
        {
            if (this.entities.Count == 0)
            {
                return;
            }

            var removed = this.entities.ToList();
            this.SelectedItem = null;
            this.entities.Clear();
            foreach (var viewModel in removed)
            {
                viewModel.Close(evt);
            }
            this.OnPropertyChanged(nameof(this.ItemCount));
            this.RaiseListChanged(evt, ListChangeType.Cleared, null);
        }

        void IEntityListViewModelChild.AcceptAllPropertyChanges()
        {
            foreach (var viewModel in this.entities)
            {
                viewModel.AcceptAllPropertyChanges();
            }
        }

        void IEntityListViewModelChild.DiscardAllPropertyChanges(ApplicationEvent evt)
        {
            foreach (var viewModel in this.entities)
            {
                viewModel.DiscardAllPropertyChanges(evt);
            }
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // Items created before the list was initialized are initialized with it.
            foreach (var viewModel in this.entities)
            {
                viewModel.Initialize(evt);
            }
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            ++this.loadVersion;
            this.entityChanges?.Unsubscribe();
            foreach (var viewModel in this.entities)
            {
                viewModel.Close(evt);
            }
            base.CloseData(evt);
        }

        private void RaiseListChanged(ApplicationEvent evt, ListChangeType change, object item)
        {
            this.ListChanged?.Invoke(this, new ListChangedEventArgs(evt, change, item));
        }

        #endregion Items
    }
}
