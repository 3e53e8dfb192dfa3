using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Node of a tree that carries one item and its child nodes. The tree view shows the children
    /// through <see cref="ChildrenView"/>, sorted with the comparer the node was made with.
    /// </summary>
    /// <typeparam name="TItem">Type of the item of a node.</typeparam>
    public class TreeItemViewModel<TItem> : TreeItemViewModelBase
    {
        private TreeItemViewModel<TItem> parent;

        /// <param name="item">The item of the node.</param>
        /// <param name="childSort">Sorts the child nodes; null keeps the order they were added
        /// in.</param>
        public TreeItemViewModel(TItem item, IComparer childSort)
        {
            Item = item;
            Children = new ObservableCollection<TreeItemViewModel<TItem>>();
            ChildrenView = new ListCollectionView(Children);
            if (childSort != null)
                ChildrenView.CustomSort = childSort;
        }

        /// <summary>
        /// The item of the node.
        /// </summary>
        public TItem Item { get; }

        /// <summary>
        /// The node above; null for a root node.
        /// </summary>
        public TreeItemViewModel<TItem> Parent
        {
            get { return parent; }
            set { SetPropertyValue(ref parent, value); }
        }

        /// <summary>
        /// The child nodes in the order they were added.
        /// </summary>
        public ObservableCollection<TreeItemViewModel<TItem>> Children { get; }

        /// <summary>
        /// The child nodes as the tree view shows them.
        /// </summary>
        public ListCollectionView ChildrenView { get; }

        public override string ToString()
        {
            return Item?.ToString() ?? string.Empty;
        }
    }
}
