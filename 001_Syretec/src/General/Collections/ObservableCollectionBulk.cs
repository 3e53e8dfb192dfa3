/*
 * Adds bulk changes to ObservableCollection that raise a single Reset instead of one collection
 * event per item. While the block flag is set, OnCollectionChanged drops collection events;
 * unblocking raises one Reset so listeners reload the whole content. AddMany and Load wrap their
 * loops in a block and unblock pair.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Syretec.General.Collections
{
    public class ObservableCollectionBulk<T>
        : System.Collections.ObjectModel.ObservableCollection<T>
    {
        public ObservableCollectionBulk()
        {
        }

        public ObservableCollectionBulk(IEnumerable<T> collection) : base(collection)
        {
        }

        public ObservableCollectionBulk(List<T> list) : base(list)
        {
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Events raised while blocked are dropped, not queued.
            if( !notificationBlocked )
            {
                base.OnCollectionChanged(e);
            }
        }

        public void BlockNotifcation()
        {
            this.notificationBlocked = true;
        }

        public void UnblockNotification()
        {
            if( this.notificationBlocked )
            {
                this.notificationBlocked = false;
                // Only a set block produces a Reset, so a second unblock call raises nothing.
                base.OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
            }
        }

        public void AddMany(IEnumerable<T> items)
        {
            // A null sequence raises nothing; an empty one still raises one Reset.
            if( items != null )
            {
                this.BlockNotifcation();
                foreach( T item in items )
                {
                    base.Add( item );
                }
                this.UnblockNotification();
            }
        }

        public void Load(IEnumerable<T> items)
        {
            this.BlockNotifcation();
            // Clear runs inside the block, so replacing the content raises one Reset in total;
            // null items leave the collection empty.
            base.Clear();
            if( items != null )
            {
                foreach( T item in items )
                {
                    base.Add( item );
                }
            }
            this.UnblockNotification();
        }

        private bool notificationBlocked;
    }
}
