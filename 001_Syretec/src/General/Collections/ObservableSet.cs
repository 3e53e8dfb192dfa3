/*
 * A set that raises SetChanged after each call that alters its contents: adding a new item,
 * removing a present item, or clearing a non-empty set. Calls that change nothing raise nothing.
 * That silence is what stops two connected sets from echoing a change back and forth.
 */
namespace Syretec.General.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class ObservableSet<TItem> : IObservableSet<TItem>
    {
        public event EventHandler<NotifySetChangedEventArgs<TItem>> SetChanged;

        private readonly HashSet<TItem> set;

        public ObservableSet()
        {
            this.set = new HashSet<TItem>();
        }

        /// <summary>
        /// Virtual so that subclasses can add behaviour around the notification. The set already
        /// holds the item when this runs.
        /// </summary>
        protected virtual void OnAddItem(TItem item)
        {
            this.SetChanged?.Invoke(this, new NotifySetChangedEventArgs<TItem>(NotifySetChangedAction.Add, item));
        }

        protected virtual void OnRemoveItem(TItem item)
        {
            this.SetChanged?.Invoke(this, new NotifySetChangedEventArgs<TItem>(NotifySetChangedAction.Remove, item));
        }

        /// <summary>
        /// Raised with the argument-less NotifySetChangedEventArgs constructor, which is passed no
        /// item.
        /// </summary>
        protected virtual void OnClear()
        {
            this.SetChanged?.Invoke(this, new NotifySetChangedEventArgs<TItem>());
        }

        #region ISet

        public int Count => this.set.Count;

        public void Add(TItem item)
        {
            if (!this.set.Contains(item))
            {
                this.set.Add(item);
                this.OnAddItem(item);
            }
        }

        public void Remove(TItem item)
        {
            if (this.set.Contains(item))
            {
                this.set.Remove(item);
                this.OnRemoveItem(item);
            }
        }

        public void Clear()
        {
            if (this.set.Count > 0)
            {
                this.set.Clear();
                this.OnClear();
            }
        }

        public bool Contains(TItem item) => this.set.Contains(item);

        public IEnumerator<TItem> GetEnumerator() => this.set.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.set.GetEnumerator();

        #endregion ISet
    }
}
