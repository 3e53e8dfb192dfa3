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
    /// and makes the nodes; a filter of the tree can hide nodes.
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

                foreach (long id in ids)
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

        protected override void CloseData(ApplicationEvent evt)
        {
            ++loadVersion;
            foreach (TItem item in allLoadedItems)
                item.PropertyChanged -= Item_PropertyChanged;
            base.CloseData(evt);
        }
    }
}
