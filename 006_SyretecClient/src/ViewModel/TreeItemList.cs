using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Nodes of one level of a tree: the nodes in the order they were added, and the view the
    /// tree view shows, sorted and filtered.
    /// </summary>
    /// <typeparam name="TItem">Type of the nodes.</typeparam>
    public class TreeItemList<TItem>
        where TItem : class
    {
        private readonly ObservableCollection<TItem> items = new ObservableCollection<TItem>();

        public TreeItemList(Comparison<TItem> comparison)
        {
            Items = new ReadOnlyObservableCollection<TItem>(items);
            ItemsView = new ListCollectionView(items);
            if (comparison != null)
                ItemsView.CustomSort = new ComparisonComparer(comparison);
        }

        public ReadOnlyObservableCollection<TItem> Items { get; }

        public ListCollectionView ItemsView { get; }

        public int Count => items.Count;

        internal void Add(TItem item)
        {
            items.Add(item);
        }

        internal bool Remove(TItem item)
        {
            return items.Remove(item);
        }

        internal void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// Shows only the nodes the predicate accepts; null shows all.
        /// </summary>
        internal void SetFilter(Predicate<object> filter)
        {
            ItemsView.Filter = filter;
        }

        private sealed class ComparisonComparer : IComparer
        {
            private readonly Comparison<TItem> comparison;

            public ComparisonComparer(Comparison<TItem> comparison)
            {
                this.comparison = comparison;
            }

            public int Compare(object x, object y)
            {
                return comparison(x as TItem, y as TItem);
            }
        }
    }
}
