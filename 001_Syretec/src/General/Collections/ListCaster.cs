/*
 * Presents a mutable list of a class type as a read-only list of one of its interfaces. Indexing,
 * count and enumeration go straight to the wrapped list, so its later changes are visible through
 * this view.
 */
using System.Collections;
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public sealed class ListCaster<TItem, TItemInterface> : IReadOnlyList<TItemInterface>
        where TItem : class, TItemInterface
        where TItemInterface : class
    {
        public ListCaster( IList<TItem> list )
        {
            this.list = list;
        }

        #region IReadonlyList
        TItemInterface IReadOnlyList<TItemInterface>.this[ int index]
        {
            // The cast is an upcast that cannot fail, since TItem derives from TItemInterface.
            get { return (TItemInterface)this.list[index]; }
        }
        int IReadOnlyCollection<TItemInterface>.Count => this.list.Count;

        IEnumerator<TItemInterface> IEnumerable<TItemInterface>.GetEnumerator()
        {
            // IEnumerator<T> is covariant for reference types, so the list's own enumerator serves
            // as an enumerator of the interface.
            return this.list.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        #endregion

        private readonly IList<TItem> list;
    }
}
