using System.Collections;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Sorts nodes of a tree by their items, with a comparer of the items.
    /// </summary>
    internal sealed class TreeItemComparer<TNode, TItem> : IComparer
        where TNode : class
    {
        private readonly System.Func<TNode, TItem> itemSelector;
        private readonly IComparer itemComparer;

        public TreeItemComparer(System.Func<TNode, TItem> itemSelector, IComparer itemComparer)
        {
            this.itemSelector = itemSelector;
            this.itemComparer = itemComparer;
        }

        public int Compare(object x, object y)
        {
            object itemX = x is TNode nodeX ? itemSelector(nodeX) : x;
            object itemY = y is TNode nodeY ? itemSelector(nodeY) : y;
            return itemComparer.Compare(itemX, itemY);
        }
    }
}
