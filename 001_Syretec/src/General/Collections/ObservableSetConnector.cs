/*
 * Links two observable sets so that changes to the source are replayed on the target, and, when
 * isTwoWay is set, also from the target back to the source. StartConnection first drops any
 * earlier link. It then copies the source's items into the target and, in two-way mode, the
 * target's items into the source, so both end up holding the union. Only after that does it
 * subscribe, so the initial copying is not fed back through the handlers. StopConnection
 * unsubscribes and forgets both sets but leaves their contents as they are.
 */
namespace Syretec.General.Collections
{
    using System.Collections.Generic;

    public class ObservableSetConnector<TItem>
    {
        private IObservableSet<TItem> source;
        private IObservableSet<TItem> target;
        private bool isTwoWay;

        #region Static helpers

        /// <summary>
        /// Applies one change to the other set. With ObservableSet, replaying a change that the
        /// other set already reflects raises no event. For example, adding x to the source adds x
        /// to the target, the target's event calls source.Add(x), and that call is silent, which
        /// ends a two-way round trip.
        /// </summary>
        private static void PropagateEvent(NotifySetChangedEventArgs<TItem> arg, IObservableSet<TItem> set)
        {
            switch (arg.Action)
            {
                case NotifySetChangedAction.Add:
                    set.Add(arg.Item);
                    break;
                case NotifySetChangedAction.Remove:
                    set.Remove(arg.Item);
                    break;
                case NotifySetChangedAction.Clear:
                    set.Clear();
                    break;
                default:
                    break;
            }
        }

        #endregion Static helpers

        public ObservableSetConnector()
        {
            this.source = null;
            this.target = null;
            this.isTwoWay = false;
        }

        #region Event handler

        private void Source_SetChanged(object sender, NotifySetChangedEventArgs<TItem> args)
        {
            PropagateEvent(args, this.target);
        }

        private void Target_SetChanged(object sender, NotifySetChangedEventArgs<TItem> args)
        {
            PropagateEvent(args, this.source);
        }

        #endregion Event handler

        public void StartConnection(IObservableSet<TItem> target, IObservableSet<TItem> source, bool isTwoWay)
        {
            this.StopConnection();

            this.source = source ?? throw new System.ArgumentNullException(nameof(source));
            this.target = target ?? throw new System.ArgumentNullException(nameof(target));
            this.isTwoWay = isTwoWay;

            // Set initial state
            foreach (TItem sourceItem in source)
            {
                // Example: a source {1, 2} and a target {2, 3} make the target {1, 2, 3}. In
                // two-way mode 3 is then added to the source, giving {1, 2, 3} on both.
                target.Add(sourceItem);
            }

            if (isTwoWay)
            {
                foreach (TItem targetItem in target)
                {
                    source.Add(targetItem);
                }
            }

            // Subscribe changed events
            this.source.SetChanged += this.Source_SetChanged;

            if (isTwoWay)
            {
                this.target.SetChanged += this.Target_SetChanged;
            }
        }

        public void StopConnection()
        {
            // A null target marks an unconnected connector, so StopConnection called twice, or
            // before any StartConnection, does nothing.
            if (this.target == null)
            {
                return;
            }

            this.source.SetChanged -= this.Source_SetChanged;

            // isTwoWay records whether the target handler was attached, so the target handler is
            // unsubscribed only in that case.
            if (this.isTwoWay)
            {
                this.target.SetChanged -= this.Target_SetChanged;
            }

            this.source = null;
            this.target = null;
            this.isTwoWay = false;
        }
    }
}
