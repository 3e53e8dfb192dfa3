/*
 * Presents an ObservableCollection<TItem> as a read-only observable list of the interface type
 * TItemInterfaceType, so callers see the items through that interface and cannot change the list.
 * Reads such as count, indexer, enumeration, search and copy go straight to the wrapped
 * collection, so the view is live rather than a snapshot. Every mutating member of the generic and
 * non-generic list interfaces throws NotSupportedException. Both change events of the wrapped
 * collection are re-raised with the wrapper as sender.
 */
namespace Syretec.General.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// The constraint TItem : class, TItemInterfaceType lets each stored item be handed out as the
    /// interface type by a plain reference conversion.
    /// </summary>
    public sealed class ObservableCollctionROWrapper<TItem, TItemInterfaceType> : Syretec.General.Collections.IObservableCollectionRO<TItemInterfaceType>
         where TItem : class, TItemInterfaceType
    {
        /// <summary>
        /// Set once in the constructor. The wrapper holds a reference, not a copy, so changes made
        /// by whoever owns the collection appear through the wrapper at once.
        /// </summary>
        private readonly ObservableCollection<TItem> collection;

        public ObservableCollctionROWrapper(ObservableCollection<TItem> collection)
        {
            this.collection = collection ?? throw new ArgumentNullException(nameof(collection));
            // These handlers give the wrapped collection a reference to this wrapper, and nothing
            // in the class removes them. The property event needs the cast because
            // ObservableCollection exposes PropertyChanged publicly only through
            // INotifyPropertyChanged.
            this.collection.CollectionChanged += this.Collection_CollectionChanged;
            ((INotifyPropertyChanged)this.collection).PropertyChanged += this.Collection_PropertyChanged;
        }

        private static System.NotSupportedException CreateReadOnlyException() => new System.NotSupportedException("Die Auflistung ist schreibgeschützt");

        /// <summary>
        /// Passes the event args on unchanged but with the wrapper as sender, so listeners can
        /// compare the sender with the wrapper they hold.
        /// </summary>
        private void Collection_PropertyChanged(object sender, PropertyChangedEventArgs e) => this.PropertyChanged?.Invoke(this, e);

        private void Collection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            => this.CollectionChanged?.Invoke(this, e);

        #region Explicit implementation IList<TItemInterfaceType>

        int IList<TItemInterfaceType>.IndexOf(TItemInterfaceType item)
        {
            // A value of the interface type may be some other implementation that is not a TItem.
            // Such values give -1 without a search. Null also fails the is test, so it is reported
            // as absent.
            if (!(item is TItem))
            {
                return -1;
            }

            return this.collection.IndexOf((TItem)item);
        }

        void IList<TItemInterfaceType>.Insert(int index, TItemInterfaceType item) => throw CreateReadOnlyException();

        void IList<TItemInterfaceType>.RemoveAt(int index)
        {
            throw CreateReadOnlyException();
        }

        TItemInterfaceType IList<TItemInterfaceType>.this[int index]
        {
            // An out-of-range index throws ArgumentOutOfRangeException from the wrapped
            // collection.
            get => this.collection[index];
            set => throw CreateReadOnlyException();
        }

        #endregion Explicit implementation IList<TItemInterfaceType>

        #region Explicit implementation ICollection<TItemInterfaceType>

        void ICollection<TItemInterfaceType>.Add(TItemInterfaceType item)
        {
            throw CreateReadOnlyException();
        }

        void ICollection<TItemInterfaceType>.Clear()
        {
            throw CreateReadOnlyException();
        }

        bool ICollection<TItemInterfaceType>.Contains(TItemInterfaceType item)
        {
            // Uses the same TItem filter as IndexOf, so values that are not a TItem, and null,
            // give false.
            if (!(item is TItem))
            {
                return false;
            }

            return this.collection.Contains((TItem)item);
        }

        /// <summary>
        /// The generic CopyTo of Collection&lt;TItem&gt; takes only a TItem[]. The non-generic path
        /// accepts an array of another element type as long as the items can be assigned to it,
        /// which the TItem constraint guarantees for TItemInterfaceType[].
        /// </summary>
        void ICollection<TItemInterfaceType>.CopyTo(TItemInterfaceType[] array, int arrayIndex)
        {
            ((ICollection)this.collection).CopyTo(array, arrayIndex);
        }

        int ICollection<TItemInterfaceType>.Count => this.collection.Count;

        /// <summary>
        /// Reports true to match the throwing mutators, so callers that check IsReadOnly first can
        /// avoid the exceptions.
        /// </summary>
        bool ICollection<TItemInterfaceType>.IsReadOnly => true;

        bool ICollection<TItemInterfaceType>.Remove(TItemInterfaceType item)
        {
            throw CreateReadOnlyException();
        }

        /// <summary>
        /// Returns IEnumerator&lt;TItem&gt; as IEnumerator&lt;TItemInterfaceType&gt; through the
        /// covariance of IEnumerator&lt;out T&gt;. That conversion works only because the class
        /// constraint makes TItem a reference type.
        /// </summary>
        IEnumerator<TItemInterfaceType> System.Collections.Generic.IEnumerable<TItemInterfaceType>.GetEnumerator()
        {
            return this.collection.GetEnumerator();
        }

        #endregion Explicit implementation ICollection<TItemInterfaceType>

        #region Explicit implementation IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.collection.GetEnumerator();
        }

        #endregion Explicit implementation IEnumerable

        #region IList

        int IList.Add(object value)
        {
            throw CreateReadOnlyException();
        }

        void IList.Clear()
        {
            throw CreateReadOnlyException();
        }

        bool IList.Contains(object value)
        {
            // The non-generic lookups apply the same TItem filter as the generic ones.
            if (!(value is TItem))
            {
                return false;
            }

            return this.collection.Contains((TItem)value);
        }

        int IList.IndexOf(object value)
        {
            if (!(value is TItem))
            {
                return -1;
            }

            return this.collection.IndexOf((TItem)value);
        }

        void IList.Insert(int index, object value)
        {
            throw CreateReadOnlyException();
        }

        /// <summary>
        /// Forwarded from the wrapped collection, while IsReadOnly is fixed at true.
        /// </summary>
        bool IList.IsFixedSize => ((IList)this.collection).IsFixedSize;

        bool IList.IsReadOnly => true;

        void IList.Remove(object value)
        {
            throw CreateReadOnlyException();
        }

        void IList.RemoveAt(int index)
        {
            throw CreateReadOnlyException();
        }

        object IList.this[int index]
        {
            get => this.collection[index];
            set => throw CreateReadOnlyException();
        }

        #endregion IList

        #region ICollection

        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            ((ICollection)this.collection).CopyTo(array, index);
        }

        int System.Collections.ICollection.Count => this.collection.Count;

        bool System.Collections.ICollection.IsSynchronized => ((ICollection)this.collection).IsSynchronized;

        /// <summary>
        /// Forwarded, so locking the wrapper's SyncRoot locks the same object as locking the
        /// wrapped collection's.
        /// </summary>
        object System.Collections.ICollection.SyncRoot => ((ICollection)this.collection).SyncRoot;

        #endregion ICollection

        /// <summary>
        /// Raised only by the forwarding handlers; the wrapper itself makes no changes.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString() => base.ToString();
    }
}
