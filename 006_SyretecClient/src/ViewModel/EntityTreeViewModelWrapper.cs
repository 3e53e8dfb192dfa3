using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Shows the entity view models of a monitored list as a tree, built from the parent ID of
    /// each entity. Only the entities the visibility function accepts are shown; with ancestors
    /// included, an entity is shown as well when an entity below it is. The tree is built anew
    /// when the monitored list changes and when <see cref="RefreshAll"/> is called.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    public class EntityTreeViewModelWrapper<TEntityViewModel> : ViewModel, IEntityTreeViewModel
        where TEntityViewModel : class, IEntityViewModel
    {
        private readonly Func<TEntityViewModel, bool> isVisible;
        private readonly Func<TEntityViewModel, long?> parentIdSelector;
        private readonly bool includeAncestors;
        private readonly IComparer nodeComparer;
        private readonly ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>> rootItems = new ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>>();
        private readonly Dictionary<long, EntityTreeItemViewModel<TEntityViewModel>> nodesByID = new Dictionary<long, EntityTreeItemViewModel<TEntityViewModel>>();

        private IEntityListViewModelBase sourceList;
        private EntityTreeItemViewModel<TEntityViewModel> selectedTreeItem;
        private object selectedTreeItemContext;
        private int itemCountAvailable;
        private int itemCountTotal;

        /// <param name="sort">Sorts the entities of one level; null keeps the order of the list.</param>
        /// <param name="isVisible">Whether an entity is shown; null shows all.</param>
        /// <param name="parentIdSelector">Gives the ID of the parent entity; null for a root.</param>
        /// <param name="includeAncestors">Whether an entity is shown when an entity below it is.</param>
        public EntityTreeViewModelWrapper(IComparer sort, Func<TEntityViewModel, bool> isVisible, Func<TEntityViewModel, long?> parentIdSelector, bool includeAncestors)
        {
            this.isVisible = isVisible ?? (e => true);
            this.parentIdSelector = parentIdSelector ?? throw new ArgumentNullException(nameof(parentIdSelector));
            this.includeAncestors = includeAncestors;
            nodeComparer = sort == null ? null : new TreeItemComparer<EntityTreeItemViewModel<TEntityViewModel>, TEntityViewModel>(n => n.Item, sort);
            RootTreeItemsView = new ListCollectionView(rootItems);
            if (nodeComparer != null)
                RootTreeItemsView.CustomSort = nodeComparer;
        }

        public string EntityName => sourceList?.EntityItems.FirstOrDefault()?.EntityName ?? string.Empty;

        public ListCollectionView RootTreeItemsView { get; }

        /// <summary>
        /// Number of entities shown.
        /// </summary>
        public int ItemCountAvailable
        {
            get { return itemCountAvailable; }
            private set { SetPropertyValue(ref itemCountAvailable, value); }
        }

        /// <summary>
        /// Number of entities of the monitored list.
        /// </summary>
        public int ItemCountTotal
        {
            get { return itemCountTotal; }
            private set { SetPropertyValue(ref itemCountTotal, value); }
        }

        public EntityTreeItemViewModel<TEntityViewModel> SelectedTreeItem
        {
            get { return selectedTreeItem; }
            set { SetPropertyValue(ref selectedTreeItem, value); }
        }

        IEntityTreeItemViewModel IEntityTreeViewModel.SelectedTreeItem => SelectedTreeItem;

        IEntityTreeItemViewModel IEntityTreeViewModel.SelectedTreeItemContext
        {
            get { return SelectedTreeItem; }
            set { SelectedTreeItemContext = value; }
        }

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
        /// The node of the entity with the given ID, or null while it is not shown.
        /// </summary>
        public EntityTreeItemViewModel<TEntityViewModel> FindNode(long id)
        {
            return nodesByID.TryGetValue(id, out var node) ? node : null;
        }

        /// <summary>
        /// The nodes shown, at every level.
        /// </summary>
        protected IEnumerable<EntityTreeItemViewModel<TEntityViewModel>> AllNodes => nodesByID.Values;

        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase source)
        {
            StopMonitoring(evt);
            sourceList = source ?? throw new ArgumentNullException(nameof(source));
            sourceList.ListChanged += SourceList_ListChanged;
            RefreshAll();
        }

        public void StopMonitoring(ApplicationEvent evt)
        {
            if (sourceList == null)
                return;

            sourceList.ListChanged -= SourceList_ListChanged;
            sourceList = null;
            RefreshAll();
        }

        private void SourceList_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// Builds the tree anew from the monitored list, e.g. after the visibility has changed.
        /// </summary>
        public void RefreshAll()
        {
            long? selectedID = selectedTreeItem?.Item.ID;
            var expandedIDs = new HashSet<long>(nodesByID.Values.Where(n => n.IsExpanded).Select(n => n.Item.ID));

            foreach (var node in nodesByID.Values)
                OnNodeRemoved(node);
            nodesByID.Clear();
            rootItems.Clear();

            List<TEntityViewModel> all = sourceList?.EntityItems.OfType<TEntityViewModel>().GroupBy(e => e.ID).Select(g => g.First()).ToList() ?? new List<TEntityViewModel>();
            var byID = all.ToDictionary(e => e.ID);
            var shownIDs = new HashSet<long>();
            foreach (TEntityViewModel entity in all.Where(isVisible))
            {
                shownIDs.Add(entity.ID);
                if (!includeAncestors)
                    continue;

                // The ancestors are shown so the entity keeps its place in the tree; the walk
                // stops at an entity already seen, so a cycle cannot hold it.
                long? parentID = parentIdSelector(entity);
                while (parentID.HasValue && byID.TryGetValue(parentID.Value, out var parent) && shownIDs.Add(parent.ID))
                    parentID = parentIdSelector(parent);
            }

            foreach (TEntityViewModel entity in all.Where(e => shownIDs.Contains(e.ID)))
            {
                var node = new EntityTreeItemViewModel<TEntityViewModel>(entity, nodeComparer)
                {
                    IsExpanded = expandedIDs.Contains(entity.ID),
                };
                nodesByID.Add(entity.ID, node);
            }

            foreach (var node in nodesByID.Values)
            {
                long? parentID = parentIdSelector(node.Item);
                if (parentID.HasValue && parentID.Value != node.Item.ID && nodesByID.TryGetValue(parentID.Value, out var parent))
                {
                    node.Parent = parent;
                    parent.Children.Add(node);
                }
                else
                {
                    rootItems.Add(node);
                }
                OnNodeAdded(node);
            }

            ItemCountTotal = all.Count;
            ItemCountAvailable = nodesByID.Count;
            EntityTreeItemViewModel<TEntityViewModel> selected = selectedID.HasValue ? FindNode(selectedID.Value) : null;
            if (selected != null)
                selected.IsSelected = true;
            SelectedTreeItem = selected;
            OnPropertyChanged(nameof(EntityName));
        }

        /// <summary>
        /// Runs for each node after the tree is built.
        /// </summary>
        protected virtual void OnNodeAdded(EntityTreeItemViewModel<TEntityViewModel> node)
        {
        }

        /// <summary>
        /// Runs for each node before the tree is built anew.
        /// </summary>
        protected virtual void OnNodeRemoved(EntityTreeItemViewModel<TEntityViewModel> node)
        {
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            StopMonitoring(evt);
            base.CloseData(evt);
        }
    }
}
