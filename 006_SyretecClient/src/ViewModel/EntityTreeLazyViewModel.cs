using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Tree of entities that loads one level at a time: the roots when the parameter is set, the
    /// children of a node when the node is expanded. The derived tree names the query of a level
    /// and makes the nodes; a filter of the tree can hide nodes. A change report of the server
    /// about the entity type of the nodes loads the levels loaded so far again: new nodes appear,
    /// gone ones leave, the others stay with their expansion and selection (each node follows its
    /// own entity).
    /// </summary>
    /// <typeparam name="TItem">Type of the nodes.</typeparam>
    /// <typeparam name="TParameter">Type of the parameter of the tree, e.g. the ID of a storage
    /// location.</typeparam>
    public abstract class EntityTreeLazyViewModel<TItem, TParameter> : ViewModel, ILoadable
        where TItem : EntityTreeLazyItemViewModel<TParameter>
    {
        private static readonly System.Type ThisClass = typeof(EntityTreeLazyViewModel<TItem, TParameter>);

        private readonly EntityPathes pathes;
        private readonly Func<TParameter, bool> parameterValidator;
        private readonly Comparison<TItem> comparison;
        private readonly List<TItem> allLoadedItems = new List<TItem>();

        private TParameter currentParameterValue;
        private TItem selectedItem;
        private bool isLoading;
        private int loadVersion;
        private EntityChangesSubscription entityChanges;

        /// <param name="pathes">References and lists loaded with each entity.</param>
        /// <param name="parameterValidator">Whether a parameter gives roots; for any other the tree
        /// is empty.</param>
        /// <param name="comparison">Sorts the nodes of a level.</param>
        protected EntityTreeLazyViewModel(EntityPathes pathes, Func<TParameter, bool> parameterValidator, Comparison<TItem> comparison)
        {
            this.pathes = pathes ?? EntityPathes.Empty;
            this.parameterValidator = parameterValidator ?? (p => true);
            this.comparison = comparison;
            RootItems = new TreeItemList<TItem>(comparison);
        }

        /// <summary>
        /// The root nodes.
        /// </summary>
        public TreeItemList<TItem> RootItems { get; }

        /// <summary>
        /// The parameter the roots were loaded for.
        /// </summary>
        public TParameter CurrentParameterValue => currentParameterValue;

        /// <summary>
        /// Every node loaded so far, at every level.
        /// </summary>
        public IEnumerable<TItem> AllLoadedItems => allLoadedItems;

        public TItem SelectedItem
        {
            get { return selectedItem; }
            set { SetPropertyValue(ref selectedItem, value); }
        }

        public bool IsLoading
        {
            get { return isLoading; }
            private set { SetPropertyValue(ref isLoading, value); }
        }

        /// <summary>
        /// Makes the node of the entity with the given ID.
        /// </summary>
        protected abstract TItem CreateItemViewModel(long id, EntityPathes pathes, TItem parent);

        /// <summary>
        /// Query of the entities below the given parent; without parent, of the roots.
        /// </summary>
        protected abstract IEntityQuery GetChildEntityQuery(long? parentId);

        /// <summary>
        /// Filter of the nodes; null shows every node.
        /// </summary>
        protected virtual EntityTreeItemFilter<TItem> GetIemFilter()
        {
            return null;
        }

        /// <summary>
        /// Sets the parameter and loads the roots for it.
        /// </summary>
        public async Task UpdateParameterValueAsync(ApplicationEvent evt, TParameter parameterValue)
        {
            int version = ++loadVersion;
            currentParameterValue = parameterValue;
            OnPropertyChanged(nameof(CurrentParameterValue));
            ClearTree(evt);

            if (!parameterValidator(parameterValue))
                return;

            entityChanges ??= new EntityChangesSubscription(evt, GetChildEntityQuery(null).QueryType.EntityName, EntityPathes.Empty, OnEntitiesChanged);
            IsLoading = true;
            try
            {
                IReadOnlyList<long> ids = await QueryIDsAsync(evt, null).ConfigureAwait(true);
                if (version != loadVersion)
                    return;

                foreach (long id in ids)
                {
                    TItem item = CreateItemViewModel(id, pathes, null);
                    AddItem(evt, item);
                    RootItems.Add(item);
                }
                ApplyFilter(RootItems);
            }
            finally
            {
                if (version == loadVersion)
                    IsLoading = false;
            }
        }

        /// <summary>
        /// Applies the filter anew to every level loaded, e.g. after a setting of the filter has
        /// changed.
        /// </summary>
        protected void RefreshAllTreeItemsViews()
        {
            ApplyFilter(RootItems);
            foreach (TItem item in allLoadedItems)
                ApplyFilter(item.Children);
        }

        private void ApplyFilter<T>(TreeItemList<T> list)
            where T : class
        {
            EntityTreeItemFilter<TItem> filter = GetIemFilter();
            if (filter == null)
                list.SetFilter(null);
            else
                list.SetFilter(filter.Filter);

            list.ItemsView.Refresh();
        }

        private async Task<IReadOnlyList<long>> QueryIDsAsync(ApplicationEvent evt, long? parentId)
        {
            IEntityQuery query = GetChildEntityQuery(parentId);
            EntityDataSet dataSet = await EntityQueryClient.QueryAsync(evt, query.QueryType, query.ParameterValue, EntityPathes.Empty).ConfigureAwait(true);
            return dataSet.ResultIDs;
        }

        private void AddItem(ApplicationEvent evt, TItem item)
        {
            allLoadedItems.Add(item);
            item.PropertyChanged += Item_PropertyChanged;
            AddChild(evt, item);
        }

        private void ClearTree(ApplicationEvent evt)
        {
            foreach (TItem item in allLoadedItems)
            {
                item.PropertyChanged -= Item_PropertyChanged;
                item.Close(evt);
            }
            allLoadedItems.Clear();
            RootItems.Clear();
            SelectedItem = null;
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is not TItem item)
                return;

            if (e.PropertyName == nameof(EntityTreeLazyItemViewModel<TParameter>.IsExpanded) && item.IsExpanded && !item.IsChildrenLoaded)
            {
                _ = LoadChildrenAsync(ApplicationEventFactory.Instance.NewEvent(nameof(LoadChildrenAsync)), item);
            }
            else if (e.PropertyName == nameof(EntityTreeLazyItemViewModel<TParameter>.IsSelected) && item.IsSelected)
            {
                SelectedItem = item;
            }
        }

        /// <summary>
        /// Loads the children of the node, once.
        /// </summary>
        private async Task LoadChildrenAsync(ApplicationEvent evt, TItem parent)
        {
            int version = loadVersion;
            parent.IsChildrenLoaded = true;
            try
            {
                IReadOnlyList<long> ids = await QueryIDsAsync(evt, parent.EntityID).ConfigureAwait(true);
                if (version != loadVersion)
                    return;

                // A reload after a change report may have added some of them meanwhile.
                foreach (long id in ids.Where(id => !parent.Children.Items.Any(c => c.EntityID == id)))
                {
                    TItem child = CreateItemViewModel(id, pathes, parent);
                    allLoadedItems.Add(child);
                    child.PropertyChanged += Item_PropertyChanged;
                    parent.AddChildItem(evt, child);
                }
                parent.Children.ItemsView.CustomSort = comparison == null ? null : new TreeItemComparer<TItem, TItem>(c => c, Comparer<TItem>.Create(comparison));
                ApplyFilter(parent.Children);
                parent.RefreshHasChildItems();
            }
            catch (Exception ex)
            {
                parent.IsChildrenLoaded = false;
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(LoadChildrenAsync)), ex);
            }
        }

        private void OnEntitiesChanged(ApplicationEvent evt)
        {
            if (parameterValidator(currentParameterValue))
                _ = ReloadAsync(evt);
        }

        /// <summary>
        /// Loads the roots and the children of every node whose children are loaded again.
        /// </summary>
        private async Task ReloadAsync(ApplicationEvent evt)
        {
            int version = loadVersion;
            try
            {
                await ReloadLevelAsync(evt, null, RootItems, version).ConfigureAwait(true);
                foreach (TItem parent in allLoadedItems.Where(i => i.IsChildrenLoaded).ToList())
                {
                    if (version == loadVersion && allLoadedItems.Contains(parent))
                        await ReloadLevelAsync(evt, parent, parent.Children, version).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(ReloadAsync)), ex);
            }
        }

        private async Task ReloadLevelAsync<T>(ApplicationEvent evt, TItem parent, TreeItemList<T> level, int version)
            where T : class
        {
            IReadOnlyList<long> ids = await QueryIDsAsync(evt, parent?.EntityID).ConfigureAwait(true);
            if (version != loadVersion)
                return;

            foreach (TItem item in level.Items.Cast<TItem>().Where(i => !ids.Contains(i.EntityID)).ToList())
            {
                level.Remove(item as T);
                RemoveItem(evt, item);
            }
            foreach (long id in ids.Where(id => !level.Items.Cast<TItem>().Any(i => i.EntityID == id)).ToList())
            {
                TItem item = CreateItemViewModel(id, pathes, parent);
                if (parent == null)
                {
                    AddItem(evt, item);
                    RootItems.Add(item);
                }
                else
                {
                    allLoadedItems.Add(item);
                    item.PropertyChanged += Item_PropertyChanged;
                    parent.AddChildItem(evt, item);
                }
            }
            ApplyFilter(level);
            parent?.RefreshHasChildItems();
        }

        /// <summary>
        /// Closes a node that is gone, with the nodes loaded below it.
        /// </summary>
        private void RemoveItem(ApplicationEvent evt, TItem item)
        {
            foreach (TItem child in item.Children.Items.Cast<TItem>().ToList())
                RemoveItem(evt, child);
            allLoadedItems.Remove(item);
            item.PropertyChanged -= Item_PropertyChanged;
            if (ReferenceEquals(SelectedItem, item))
                SelectedItem = null;
            item.Close(evt);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            ++loadVersion;
            entityChanges?.Unsubscribe();
            foreach (TItem item in allLoadedItems)
                item.PropertyChanged -= Item_PropertyChanged;
            base.CloseData(evt);
        }
    }
}
