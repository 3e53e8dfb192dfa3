using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Data;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Tree of the entities a query finds, e.g. all categories: each entity hangs below the entity
    /// whose ID its parent ID names; an entity without parent, or whose parent is not among the
    /// found ones, is a root. The tree is built anew whenever the list of entities or the parent
    /// of an entity changes; the selected node stays selected as long as its entity is there.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    /// <typeparam name="TQueryParameter">Type of the query parameter; a tree with NoData loads
    /// once it is initialized.</typeparam>
    public class EntityTreeViewModel<TEntityViewModel, TFactory, TQueryParameter> : ViewModel, IEntityTreeViewModel, ILoadable
        where TEntityViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
    {
        private readonly EntityListViewModel<TEntityViewModel, TFactory, TEntityViewModel, TQueryParameter> entityList;
        private readonly Func<TEntityViewModel, long?> parentIdSelector;
        private readonly IComparer nodeComparer;
        private readonly ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>> rootItems = new ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>>();
        private readonly Dictionary<long, EntityTreeItemViewModel<TEntityViewModel>> nodesByID = new Dictionary<long, EntityTreeItemViewModel<TEntityViewModel>>();
        private readonly Dictionary<long, long?> parentIDs = new Dictionary<long, long?>();
        private readonly string entityName;

        private EntityTreeItemViewModel<TEntityViewModel> selectedTreeItem;
        private object selectedTreeItemContext;

        /// <param name="queryType">Query that finds the entities.</param>
        /// <param name="pathes">References and lists loaded with each entity.</param>
        /// <param name="sort">Sorts the entities of one level; null keeps the order of the query.</param>
        /// <param name="parentIdSelector">Gives the ID of the parent entity; null for a root.</param>
        public EntityTreeViewModel(IEntityQueryType queryType, EntityPathes pathes, IComparer sort, Func<TEntityViewModel, long?> parentIdSelector)
        {
            if (queryType == null)
                throw new ArgumentNullException(nameof(queryType));

            this.parentIdSelector = parentIdSelector ?? throw new ArgumentNullException(nameof(parentIdSelector));
            entityName = queryType.EntityName;
            nodeComparer = sort == null ? null : new TreeItemComparer<EntityTreeItemViewModel<TEntityViewModel>, TEntityViewModel>(n => n.Item, sort);
            entityList = new EntityListViewModel<TEntityViewModel, TFactory, TEntityViewModel, TQueryParameter>(queryType, pathes);
            RootTreeItemsView = new ListCollectionView(rootItems);
            if (nodeComparer != null)
                RootTreeItemsView.CustomSort = nodeComparer;
        }

        public string EntityName => entityName;

        /// <summary>
        /// The entities of the tree as a flat list.
        /// </summary>
        public IEntityListViewModel<TEntityViewModel> EntityList => entityList;

        public ListCollectionView RootTreeItemsView { get; }

        public bool IsLoading => entityList.IsLoading;

        public EntityTreeItemViewModel<TEntityViewModel> SelectedTreeItem
        {
            get { return selectedTreeItem; }
            set
            {
                if (SetPropertyValue(ref selectedTreeItem, value))
                    OnPropertyChanged(nameof(SelectedItem));
            }
        }

        IEntityTreeItemViewModel IEntityTreeViewModel.SelectedTreeItem => SelectedTreeItem;

        IEntityTreeItemViewModel IEntityTreeViewModel.SelectedTreeItemContext
        {
            get { return SelectedTreeItem; }
            set { SelectedTreeItemContext = value; }
        }

        /// <summary>
        /// The entity view model of the selected node.
        /// </summary>
        public TEntityViewModel SelectedItem => selectedTreeItem?.Item;

        public object SelectedTreeItemContext
        {
            get { return selectedTreeItemContext; }
            set
            {
                if (!SetPropertyValue(ref selectedTreeItemContext, value))
                    return;

                SelectedTreeItem = value switch
                {
                    EntityTreeItemViewModel<TEntityViewModel> node => node,
                    TEntityViewModel entity => FindNode(entity.ID),
                    _ => null,
                };
            }
        }

        /// <summary>
        /// The node of the entity with the given ID, or null.
        /// </summary>
        public EntityTreeItemViewModel<TEntityViewModel> FindNode(long id)
        {
            return nodesByID.TryGetValue(id, out var node) ? node : null;
        }

        /// <summary>
        /// Loads the entities the query finds for the parameter and builds the tree from them.
        /// </summary>
        public Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue)
        {
            return entityList.UpdateQueryParameterAsync(evt, parameterValue);
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            entityList.ListChanged += EntityList_ListChanged;
            entityList.PropertyChanged += EntityList_PropertyChanged;
            AddChild(evt, entityList);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // A tree without parameter shows every entity of its query.
            if (typeof(TQueryParameter) == typeof(NoData))
                _ = LoadAllAsync(evt);
        }

        private async Task LoadAllAsync(ApplicationEvent evt)
        {
            try
            {
                await entityList.UpdateQueryParameterAsync(evt, (TQueryParameter)(object)NoData.Instance).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, typeof(EntityTreeViewModel<TEntityViewModel, TFactory, TQueryParameter>), nameof(LoadAllAsync)), ex);
            }
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            entityList.ListChanged -= EntityList_ListChanged;
            entityList.PropertyChanged -= EntityList_PropertyChanged;
            UnsubscribeEntities();
            base.CloseData(evt);
        }

        private void EntityList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsLoading))
                OnPropertyChanged(nameof(IsLoading));
        }

        private void EntityList_ListChanged(object sender, ListChangedEventArgs e)
        {
            Rebuild();
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is TEntityViewModel entity
                && parentIDs.TryGetValue(entity.ID, out long? oldParentID)
                && oldParentID != parentIdSelector(entity))
            {
                Rebuild();
            }
        }

        private void UnsubscribeEntities()
        {
            foreach (var node in nodesByID.Values)
                node.Item.PropertyChanged -= Entity_PropertyChanged;
        }

        /// <summary>
        /// Builds the nodes of all entities of the list and hangs them below their parents.
        /// </summary>
        private void Rebuild()
        {
            long? selectedID = selectedTreeItem?.Item.ID;
            var expandedIDs = new HashSet<long>(nodesByID.Values.Where(n => n.IsExpanded).Select(n => n.Item.ID));

            UnsubscribeEntities();
            nodesByID.Clear();
            parentIDs.Clear();
            rootItems.Clear();

            foreach (TEntityViewModel entity in entityList.ObservedEntities)
            {
                if (nodesByID.ContainsKey(entity.ID))
                    continue;

                var node = new EntityTreeItemViewModel<TEntityViewModel>(entity, nodeComparer)
                {
                    IsExpanded = expandedIDs.Contains(entity.ID),
                };
                nodesByID.Add(entity.ID, node);
                parentIDs.Add(entity.ID, parentIdSelector(entity));
                entity.PropertyChanged += Entity_PropertyChanged;
            }

            foreach (var node in nodesByID.Values)
            {
                long? parentID = parentIDs[node.Item.ID];
                if (parentID.HasValue && parentID.Value != node.Item.ID && nodesByID.TryGetValue(parentID.Value, out var parent) && !IsBelow(parent, node))
                {
                    node.Parent = parent;
                    parent.Children.Add(node);
                }
                else
                {
                    rootItems.Add(node);
                }
            }

            EntityTreeItemViewModel<TEntityViewModel> selected = selectedID.HasValue ? FindNode(selectedID.Value) : null;
            if (selected != null)
                selected.IsSelected = true;
            SelectedTreeItem = selected;
        }

        /// <summary>
        /// True if the node hangs below the other one already; such a parent would close a
        /// cycle.
        /// </summary>
        private static bool IsBelow(EntityTreeItemViewModel<TEntityViewModel> node, EntityTreeItemViewModel<TEntityViewModel> other)
        {
            for (var n = node; n != null; n = n.Parent)
            {
                if (ReferenceEquals(n, other))
                    return true;
            }
            return false;
        }
    }
}
