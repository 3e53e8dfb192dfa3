/*
 * Merges several source collections into one observable target whose contents are the
 * concatenation of the sources, exposed read-only through Items. StartMonitoring replaces the set
 * of sources, subscribes to their change events and rebuilds the target. After that, each source
 * event is mapped to the matching adds and removes on the target. For each source, a dictionary
 * keeps the items that source has contributed, so a Reset of one source can take out just those
 * items before its current contents are added again. StopMonitoring unsubscribes and empties the
 * target.
 */
namespace Syretec.General.Collections
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;

    public class ObservableCollectionUnion<TItem>
    {
        /// <summary>
        /// Holds only the arguments that are IEnumerable&lt;TItem&gt;, in the order passed to
        /// StartMonitoring. It is null while nothing is monitored.
        /// </summary>
        private IReadOnlyList<IEnumerable<TItem>> sourceCollections;
        private readonly ObservableCollection<TItem> targetCollection;
        /// <summary>
        /// Keyed by the source collection object, which is also the sender of its events, so the
        /// handler can find the right list from the sender. Lookups use the key type's default
        /// equality.
        /// </summary>
        private readonly Dictionary<IEnumerable<TItem>, List<TItem>> sourceItems;

        public ObservableCollectionUnion()
        {
            this.targetCollection = new ObservableCollection<TItem>();
            // Items wraps the target once and stays the same object across Start and Stop, so
            // bindings to it survive a restart.
            this.Items = new ReadOnlyObservableCollection<TItem>(this.targetCollection);
            this.sourceItems = new Dictionary<IEnumerable<TItem>, List<TItem>>();
        }

        private void AddItem(IEnumerable<TItem> collection, TItem item)
        {
            if (this.sourceItems.TryGetValue(collection, out List<TItem> setOfSourceItems))
            {
                setOfSourceItems.Add(item);
            }
            else
            {
                this.sourceItems.Add(collection, new List<TItem> { item });
            }

            // Items go to the end of the target, not to their position in the source. Example:
            // sources [a, b] and [c] give [a, b, c], and an Add of d to the first source gives [a,
            // b, c, d].
            this.targetCollection.Add(item);
        }

        private void RemoveItem(IEnumerable<TItem> collection, TItem item)
        {
            if (this.sourceItems.TryGetValue(collection, out List<TItem> setOfSourceItems))
            {
                setOfSourceItems.Remove(item);
            }

            // ObservableCollection.Remove drops the first equal item in the target, which may be
            // one contributed by another source. Because the two items are equal, the target's
            // contents stay the same.
            this.targetCollection.Remove(item);
        }

        /// <summary>
        /// Creates an entry in sourceItems for a source that has none. Its items are re-added
        /// at the end of the target, not at their former positions.
        /// </summary>
        private void ResetCollection(IEnumerable<TItem> collection)
        {
            if (!this.sourceItems.ContainsKey(collection))
            {
                this.sourceItems.Add(collection, new List<TItem>());
            }

            if (this.sourceItems.TryGetValue(collection, out List<TItem> setOfSourceItems))
            {
                // The stored list, not the source, decides what is removed, because when a Reset
                // arrives the source already holds its new contents.
                foreach (TItem item in setOfSourceItems)
                {
                    this.targetCollection.Remove(item);
                }

                setOfSourceItems.Clear();

                foreach (TItem item in collection)
                {
                    this.targetCollection.Add(item);
                    setOfSourceItems.Add(item);
                }
            }
        }

        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Determine the collection that has changed.
            if (sender is IEnumerable<TItem> enumerable)
            {
                // Senders that are not an IEnumerable<TItem> are ignored. OfType skips changed
                // entries that are not a TItem, null among them. A Move has no case and leaves the
                // target unchanged.
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach (TItem item in e.NewItems.OfType<TItem>())
                        {
                            this.AddItem(enumerable, item);
                        }

                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach (TItem item in e.OldItems.OfType<TItem>())
                        {
                            this.RemoveItem(enumerable, item);
                        }

                        break;
                    case NotifyCollectionChangedAction.Replace:
                        foreach (TItem item in e.OldItems.OfType<TItem>())
                        {
                            this.RemoveItem(enumerable, item);
                        }

                        foreach (TItem item in e.NewItems.OfType<TItem>())
                        {
                            this.AddItem(enumerable, item);
                        }

                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // A Reset carries no item lists, so the list stored for this sender is
                        // used to undo its contribution.
                        this.ResetCollection(enumerable);

                        break;
                }
            }
        }

        private void BuldUpdate()
        {
            // Starting from empty makes the result depend only on the current sources. With no
            // sources, the target stays empty.
            this.targetCollection.Clear();
            this.sourceItems.Clear();

            if (this.sourceCollections == null)
            {
                return;
            }

            this.targetCollection.Clear();

            // The sources are read in order, so the target becomes their concatenation in the
            // order they were passed.
            foreach (IEnumerable<TItem> enumerable in this.sourceCollections)
            {
                foreach (TItem item in enumerable)
                {
                    this.AddItem(enumerable, item);
                }
            }
        }

        private void SubscribeSourceCollections()
        {
            if (this.sourceCollections == null)
            {
                return;
            }

            foreach (IEnumerable<TItem> enumerable in this.sourceCollections)
            {
                if (enumerable is INotifyCollectionChanged notifyCollectionChanged)
                {
                    notifyCollectionChanged.CollectionChanged += this.SourceCollectionChanged;
                }
            }
        }

        private void UnSubscribeSourceCollections()
        {
            if (this.sourceCollections == null)
            {
                return;
            }

            foreach (IEnumerable<TItem> enumerable in this.sourceCollections)
            {
                if (enumerable is INotifyCollectionChanged notifyCollectionChanged)
                {
                    notifyCollectionChanged.CollectionChanged -= this.SourceCollectionChanged;
                }
            }
        }

        #region Public API

        public void StartMonitoring(params INotifyCollectionChanged[] collections)
        {
            this.UnSubscribeSourceCollections();
            // Arguments that do not also implement IEnumerable<TItem>, and null entries, are
            // dropped by OfType and never monitored.
            this.sourceCollections = collections.OfType<IEnumerable<TItem>>().ToList();
            // The old sources are unsubscribed before the field is replaced, so they no longer
            // feed the target once it is rebuilt.
            this.SubscribeSourceCollections();
            this.BuldUpdate();
        }

        public void StopMonitoring()
        {
            this.UnSubscribeSourceCollections();
            this.sourceCollections = null;
            this.sourceItems.Clear();
            // Clearing the target raises a Reset that Items passes on, so bound views empty too.
            this.targetCollection.Clear();
        }

        public ReadOnlyObservableCollection<TItem> Items { get; }

        #endregion Public API
    }
}
