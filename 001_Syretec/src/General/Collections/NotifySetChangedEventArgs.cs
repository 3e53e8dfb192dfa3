/*
 * Carries a set-change notification made of an action and the affected item, both fixed at
 * construction.
 */
using System;
using System.Globalization;

namespace Syretec.General.Collections
{
    public class NotifySetChangedEventArgs<TItem>
        : EventArgs
    {
        public NotifySetChangedEventArgs( NotifySetChangedAction action,  TItem item )
        {
            this.action = action;
            this.item = item;
        }

        /// <summary>
        /// The parameterless form stands for a clear, which has no single item, so Item is the
        /// default of TItem.
        /// </summary>
        public NotifySetChangedEventArgs()
        {
            this.action = NotifySetChangedAction.Clear;
            this.item = default( TItem );
        }

        public TItem Item
        {
            get { return this.item; }
        }

        public NotifySetChangedAction Action
        {
            get { return this.action; }
        }

        public override string ToString()
        {
            // The invariant culture keeps the text independent of the current culture; for a null
            // item a clear reads as NotifySetChangedEventArgs-Clear().
            return string.Format( CultureInfo.InvariantCulture, "NotifySetChangedEventArgs-{0}({1})", this.action, this.item );
        }

        private readonly NotifySetChangedAction action;
        private readonly TItem item;
    }
}
