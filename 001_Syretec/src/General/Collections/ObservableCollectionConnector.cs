/*
 * Keeps a target collection in step with an observable source list. It uses a factory to build one
 * derived target item per source item, then mirrors adds, removals, replacements and resets. A
 * dictionary from each source item to its derived item lets removals find the exact target object
 * and lets callers look up the target for a given source. StartConnection detaches any earlier
 * source, clears the target, subscribes to the new source and replays its existing items as a
 * synthetic Add. StopConnection only detaches and forgets the mapping.
 */
namespace Syretec.General.Collections
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// The factory type needs a parameterless constructor. One factory instance is created per
    /// connector and used for every derived item.
    /// </summary>
    public class ObservableCollectionConnector<TTargetItem, TSourceItem, TTargetItemFactory>
        where TTargetItemFactory : class, IDerivedItemFactory<TTargetItem, TSourceItem>, new()
    {
        // Key: The source item, Value: The corresponding target item
        private readonly Dictionary<TSourceItem, TTargetItem> index;
        /// <summary>
        /// Supplied by StartConnection and kept after StopConnection. Stopping leaves the derived
        /// items in it.
        /// </summary>
        private Collection<TTargetItem> targetCollection;
        private INotifyCollectionChanged sourceNotifier;
        /// <summary>
        /// The same object as sourceNotifier, kept as IList so that a Reset can re-read the
        /// source's full current contents.
        /// </summary>
        private IList sourceItems;

        private readonly TTargetItemFactory factory;
        /// <summary>
        /// Guards the unsubscribe in StopConnection, which also runs at the start of every
        /// StartConnection, including the first one, when no source is attached yet.
        /// </summary>
        private bool connectionStarted;

        public ObservableCollectionConnector()
        {
            this.index = new Dictionary<TSourceItem, TTargetItem>();
            this.connectionStarted = false;

            this.factory = new TTargetItemFactory();
        }

        private void SourceItemAdded(object sourceItem)
        {
            // Items that are not a TSourceItem, null among them, are skipped and get no derived
            // item. Each accepted item must be a new key, because Dictionary.Add throws for an
            // item already in the index.
            if (!(sourceItem is TSourceItem))
            {
                return;
            }

            TSourceItem item = (TSourceItem)sourceItem;
            TTargetItem derivedItem = this.factory.CreateDerivedItem(item);
            this.index.Add(item, derivedItem);
            // The derived item is appended at the end whatever index the source used, so the
            // target's order follows arrival order, not source order.
            this.targetCollection.Add(derivedItem);
        }

        private void SourceItemRemoved(object sourceItem)
        {
            if (!(sourceItem is TSourceItem))
            {
                return;
            }

            TSourceItem item = (TSourceItem)sourceItem;
            // The dictionary indexer throws KeyNotFoundException for an item that was never added,
            // so every removed source item must have passed through SourceItemAdded first.
            TTargetItem derivedItem = this.index[item];

            this.index.Remove(item);
            // Collection.Remove drops the first target item equal to the derived item.
            this.targetCollection.Remove(derivedItem);
        }

        private void SourceCleared()
        {
            this.targetCollection.Clear();
            this.index.Clear();
        }

        private void EvaluateCollectionChangedEvent(NotifyCollectionChangedEventArgs args)
        {
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (object item in args.NewItems)
                    {
                        this.SourceItemAdded(item);
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (object item in args.OldItems)
                    {
                        this.SourceItemRemoved(item);
                    }

                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (object item in args.OldItems)
                    {
                        this.SourceItemRemoved(item);
                    }

                    foreach (object newItem in args.NewItems)
                    {
                        this.SourceItemAdded(newItem);
                    }

                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A Reset carries no item lists, so the target and index are emptied and
                    // rebuilt from the source's current contents. The rebuilt derived items are
                    // new objects from the factory.
                    this.SourceCleared();

                    foreach (object item in this.sourceItems)
                    {
                        this.SourceItemAdded(item);
                    }

                    break;
                // A Move does not change which items exist, and the target's order does not track
                // the source's, so nothing is done.
                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        private void SourceNotifier_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.EvaluateCollectionChangedEvent(e);
        }

        public void StartConnection<TSourceCollection>(Collection<TTargetItem> targetCollection, TSourceCollection sourceCollection)
            where TSourceCollection : IList, INotifyCollectionChanged
        {
            if (targetCollection == null)
            {
                throw new System.ArgumentNullException(nameof(targetCollection));
            };

            // Detaches from any previous source first, so one connector does not listen to two
            // sources at once.
            this.StopConnection();
            this.targetCollection = targetCollection;

            this.sourceItems = sourceCollection;
            this.sourceNotifier = sourceCollection;
            // Clearing before the replay means that afterwards the target holds exactly one
            // derived item per source item. For example, a source of three items gives a target of
            // three items, even if the target held others before.
            targetCollection.Clear();
            this.sourceNotifier.CollectionChanged += this.SourceNotifier_CollectionChanged;

            if (sourceCollection.Count > 0)
            {
                // The existing items go through the same Add path that later changes use, so the
                // initial state is built by the same rules.
                this.EvaluateCollectionChangedEvent(
                    new NotifyCollectionChangedEventArgs(
                        NotifyCollectionChangedAction.Add,
                        this.sourceItems));
            }

            this.connectionStarted = true;
        }

        public void StopConnection()
        {
            this.index.Clear();

            if (this.connectionStarted)
            {
                this.sourceNotifier.CollectionChanged -= this.SourceNotifier_CollectionChanged;
            }

            this.connectionStarted = false;
        }

        public bool ContainsSourceItem(TSourceItem sourceItem) => this.index.ContainsKey(sourceItem);

        /// <summary>
        /// Throws KeyNotFoundException for a source item that has no derived item;
        /// ContainsSourceItem can be checked first.
        /// </summary>
        public TTargetItem GetTargetItemBySourceItem(TSourceItem sourceItem) => this.index[sourceItem];

        public override string ToString() => string.Format(
            CultureInfo.InvariantCulture,
            "{0}(Source={1},Target={2},IndexCount={3})",
            this.GetType().Name,
            typeof(TSourceItem).Name,
            typeof(TTargetItem).Name,
            this.index.Count);
    }
}
