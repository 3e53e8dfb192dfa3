using System;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Node of an entity tree whose children are loaded only when the node is expanded. The node
    /// loads its own data when it is initialized; its details when it is selected the first
    /// time.
    /// </summary>
    /// <typeparam name="TParameter">Type of the parameter of the tree.</typeparam>
    public abstract class EntityTreeLazyItemViewModel<TParameter> : ViewModel
    {
        private static readonly System.Type ThisClass = typeof(EntityTreeLazyItemViewModel<TParameter>);

        private bool isExpanded;
        private bool isSelected;
        private bool isChildrenLoaded;
        private bool isDetailsLoaded;

        /// <param name="entityId">ID of the entity of the node.</param>
        /// <param name="listQueryPathes">References and lists loaded with the entity.</param>
        protected EntityTreeLazyItemViewModel(long entityId, EntityPathes listQueryPathes)
        {
            EntityID = entityId;
            ListQueryPathes = listQueryPathes;
            Children = new TreeItemList<EntityTreeLazyItemViewModel<TParameter>>(null);
        }

        public long EntityID { get; }

        public EntityPathes ListQueryPathes { get; }

        /// <summary>
        /// The child nodes loaded so far.
        /// </summary>
        public TreeItemList<EntityTreeLazyItemViewModel<TParameter>> Children { get; }

        /// <summary>
        /// Whether the node has children: null while this is not known before they are loaded.
        /// </summary>
        protected virtual bool? HasChildren => null;

        /// <summary>
        /// Whether the tree view offers to expand the node.
        /// </summary>
        public bool HasChildItems => isChildrenLoaded ? Children.Count > 0 : HasChildren ?? true;

        public bool IsChildrenLoaded
        {
            get { return isChildrenLoaded; }
            internal set
            {
                if (SetPropertyValue(ref isChildrenLoaded, value))
                    OnPropertyChanged(nameof(HasChildItems));
            }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { SetPropertyValue(ref isExpanded, value); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (SetPropertyValue(ref isSelected, value) && value && !isDetailsLoaded)
                {
                    isDetailsLoaded = true;
                    _ = LoadDetailsAsync(ApplicationEventFactory.Instance.NewEvent(nameof(LoadItemDetails)));
                }
            }
        }

        /// <summary>
        /// Loads what the node shows only when it is selected.
        /// </summary>
        protected abstract Task LoadItemDetails(ApplicationEvent evt);

        private async Task LoadDetailsAsync(ApplicationEvent evt)
        {
            try
            {
                await LoadItemDetails(evt).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                isDetailsLoaded = false;
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(LoadDetailsAsync)), ex);
            }
        }

        internal void AddChildItem(ApplicationEvent evt, EntityTreeLazyItemViewModel<TParameter> child)
        {
            Children.Add(child);
            AddChild(evt, child);
        }

        internal void RefreshHasChildItems()
        {
            OnPropertyChanged(nameof(HasChildItems));
        }
    }
}
