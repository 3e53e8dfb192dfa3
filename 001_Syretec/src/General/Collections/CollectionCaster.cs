/*
 * Presents a read-only collection of a class type as a read-only collection of one of its
 * interfaces without building a new collection. Count and enumeration are forwarded to the wrapped
 * collection, so its later changes show through.
 */
using System.Collections;
using System.Collections.Generic;

namespace Syretec.General.Collections
{
    public sealed class CollectionCaster<TItem, TItemInterface> : IReadOnlyCollection<TItemInterface>
        where TItem : class, TItemInterface
        where TItemInterface : class
    {
        public CollectionCaster( IReadOnlyCollection<TItem> collection )
        {
            this.collection = collection;
        }

        #region IReadOnlyCollection

        int IReadOnlyCollection<TItemInterface>.Count => collection.Count;

        IEnumerator<TItemInterface> IEnumerable<TItemInterface>.GetEnumerator()
        {
            // The enumerator of TItem is returned as is; covariance of IEnumerator<T> over
            // reference types lets it pass as an enumerator of the interface.
            return this.collection.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.collection.GetEnumerator();
        }

        #endregion

        private readonly IReadOnlyCollection<TItem> collection;
    }
}
