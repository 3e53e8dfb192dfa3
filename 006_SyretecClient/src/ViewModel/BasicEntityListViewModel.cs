/*
 * Keeps an ordered list of entity view models of one kind, each made by the factory with the
 * list's pathes and loaded by its ID. Every add, remove and clear first updates ItemCount, then
 * calls the OnEntityAdded or OnEntityRemoved hook, then raises ListChanged. Inserts are
 * asynchronous: a counter of loads in flight drives IsLoading, and an ID already in the list,
 * whether found before or after the load, is not added again. The list owns its items, so
 * removing, clearing or closing the list closes the view models it held, and initializing the list
 * initializes the items added before it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models of one kind that the owner fills by IDs. Each inserted entity
    /// is loaded by its ID with the references and lists of the pathes; the list tells of every
    /// change through <see cref="ListChanged"/>.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class BasicEntityListViewModel<TEntityViewModel, TFactory> : ViewModel, IEntityListViewModel<TEntityViewModel>, IBasicEntityListViewModel
        where TEntityViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
    {
        private readonly TFactory factory = new TFactory();
        private readonly ObservableCollection<TEntityViewModel> entities = new ObservableCollection<TEntityViewModel>();
        private TEntityViewModel selectedItem;
        /// <summary>
        /// Number of InsertEntityAsync loads in flight; IsLoading stays true while it is above
        /// zero, so overlapping inserts keep it true until the last one ends.
        /// </summary>
        private int loadCount;

        /// <param name="entityName">Name of the entity type of the list.</param>
        /// <param name="pathes">References and lists loaded with each entity.</param>
        public BasicEntityListViewModel(string entityName, EntityPathes pathes)
        {
            // Only the name is required; null pathes fall back to EntityPathes.Empty.
            if (string.IsNullOrEmpty(entityName))
                throw new ArgumentNullException(nameof(entityName));

            EntityName = entityName;
            Pathes = pathes ?? EntityPathes.Empty;
            ObservedEntities = new ObservedEntityCollection<TEntityViewModel>(entities);
        }

        public event EventHandler<ListChangedEventArgs> ListChanged;

        public string EntityName { get; }

        public EntityPathes Pathes { get; }

        public ObservedEntityCollection<TEntityViewModel> ObservedEntities { get; }

        /// <summary>
        /// The entity view models of the list in its order.
        /// </summary>
        public ReadOnlyObservableCollection<TEntityViewModel> Items => ObservedEntities;

        public IEnumerable<IEntityViewModel> EntityItems => entities;

        public int ItemCount => entities.Count;

        public bool IsLoading => loadCount > 0;

        public TEntityViewModel SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // SelectedItemID is derived from selectedItem, so its change is raised only when
                // the item itself changed.
                if (SetPropertyValue(ref selectedItem, value))
                    OnPropertyChanged(nameof(SelectedItemID));
            }
        }

        public long? SelectedItemID
        {
            get { return selectedItem?.ID; }
            // An ID no item has selects nothing, e.g. setting 42 when no entry has ID 42 clears
            // the selection.
            set { SelectedItem = value.HasValue ? GetEntityByID(value.Value) : null; }
        }

        public TEntityViewModel GetEntityByID(long id)
        {
            // Walks the list in order and returns the first item with the ID, or null.
            return entities.FirstOrDefault(e => e.ID == id);
        }

        public bool ContainsObservedEntityWithID(long id)
        {
            return GetEntityByID(id) != null;
        }

        public async Task InsertEntityAsync(ApplicationEvent evt, long id)
        {
            // Checked before the load so an ID already in the list is not loaded at all.
            if (ContainsObservedEntityWithID(id))
                return;

            TEntityViewModel viewModel = CreateItem(evt);
            // The counter goes up before the await and down in finally, so a failing load still
            // lowers it before the exception reaches the caller.
            SetLoading(+1);
            try
            {
                await viewModel.UpdateQueryParameterAsync(evt, id).ConfigureAwait(true);
            }
            finally
            {
                SetLoading(-1);
            }

            // An entity that is not found, or that another insert added meanwhile, is dropped.
            if (viewModel.IsNull || ContainsObservedEntityWithID(viewModel.ID))
            {
                // The dropped view model is closed here because the list will not hold it.
                viewModel.Close(evt);
                return;
            }

            AddItem(evt, viewModel);
        }

        public async Task InsertManyEntitiesAsync(ApplicationEvent evt, IEnumerable<long> ids)
        {
            if (ids == null)
                throw new ArgumentNullException(nameof(ids));

            // Distinct drops repeated IDs and ToList fixes the sequence before the first await;
            // the IDs are then loaded one after another in order, e.g. 5, 3, 5 loads 5 and then 3.
            foreach (long id in ids.Distinct().ToList())
                await InsertEntityAsync(evt, id).ConfigureAwait(true);
        }

        public void InsertNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            TEntityViewModel viewModel = CreateItem(evt);
            // Takes its data from the given entity instead of loading it by ID, and no ID check is
            // made before adding.
            viewModel.UpdateEntityData(evt, entity, true);
            AddItem(evt, viewModel);
        }

        public void RemoveEntity(ApplicationEvent evt, long id)
        {
            // An unknown ID gives null, which the overload ignores.
            RemoveNonDbEntity(evt, GetEntityByID(id));
        }

        public void RemoveNonDbEntity(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
            // Only an item the list actually holds is removed; for null or a foreign view model
            // nothing happens and no event is raised.
            if (entityViewModel == null || !entities.Remove(entityViewModel))
                return;

            // The selection is cleared before the item is closed, so it never points at a closed
            // item.
            if (ReferenceEquals(selectedItem, entityViewModel))
                SelectedItem = null;

            entityViewModel.Close(evt);
            OnPropertyChanged(nameof(ItemCount));
            OnEntityRemoved(evt, entityViewModel);
            RaiseListChanged(evt, ListChangeType.ItemRemoved, entityViewModel);
        }

        public void RemoveNonDbEntity(ApplicationEvent evt, IEntity entity)
        {
            if (entity == null)
                return;

            TEntityViewModel viewModel = entity as TEntityViewModel;
            // A view model the list holds is removed as it is; otherwise the entity is matched by
            // its ID, and an ID of 0 matches nothing.
            if (viewModel == null || !entities.Contains(viewModel))
            {
                // An entity that is not one of the view models: its ID names the item, unless it
                // has none yet.
                viewModel = entity.ID != 0 ? GetEntityByID(entity.ID) : null;
            }
            RemoveNonDbEntity(evt, viewModel);
        }

        public void RemoveAllEntities(ApplicationEvent evt)
        {
            if (entities.Count == 0)
                return;

            // A copy is taken before Clear so each former item can still be closed and passed to
            // OnEntityRemoved; a single Cleared event follows instead of one per item.
            List<TEntityViewModel> removed = entities.ToList();
            SelectedItem = null;
            entities.Clear();
            foreach (TEntityViewModel viewModel in removed)
            {
                viewModel.Close(evt);
                OnEntityRemoved(evt, viewModel);
            }

            OnPropertyChanged(nameof(ItemCount));
            RaiseListChanged(evt, ListChangeType.Cleared, null);
        }

        /// <summary>
        /// Removes all entities.
        /// </summary>
        public void ClearListItems(ApplicationEvent evt)
        {
            RemoveAllEntities(evt);
        }

        /// <summary>
        /// Runs after an entity has been added.
        /// </summary>
        protected virtual void OnEntityAdded(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
        }

        /// <summary>
        /// Runs after an entity has been removed.
        /// </summary>
        protected virtual void OnEntityRemoved(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
        }

        private TEntityViewModel CreateItem(ApplicationEvent evt)
        {
            // Items made after the list is initialized are initialized at once; items made earlier
            // are initialized by OnInitialized.
            TEntityViewModel viewModel = factory.CreateEntityViewModel(Pathes);
            if (IsInitialized)
                viewModel.Initialize(evt);
            return viewModel;
        }

        private void AddItem(ApplicationEvent evt, TEntityViewModel viewModel)
        {
            entities.Add(viewModel);
            OnPropertyChanged(nameof(ItemCount));
            OnEntityAdded(evt, viewModel);
            RaiseListChanged(evt, ListChangeType.ItemAdded, viewModel);
        }

        private void SetLoading(int delta)
        {
            bool wasLoading = IsLoading;
            loadCount += delta;
            // The change is raised only when IsLoading flips, e.g. from 0 to 1 or from 1 to 0, but
            // not from 1 to 2.
            if (wasLoading != IsLoading)
                OnPropertyChanged(nameof(IsLoading));
        }

        private void RaiseListChanged(ApplicationEvent evt, ListChangeType change, object item)
        {
            ListChanged?.Invoke(this, new ListChangedEventArgs(evt, change, item));
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            // Runs over a copy, so the collection may change while an item initializes.
            foreach (TEntityViewModel viewModel in entities.ToList())
                viewModel.Initialize(evt);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            // Each item is closed before the base close, while it stays in the list.
            foreach (TEntityViewModel viewModel in entities.ToList())
                viewModel.Close(evt);
            base.CloseData(evt);
        }
    }
}
