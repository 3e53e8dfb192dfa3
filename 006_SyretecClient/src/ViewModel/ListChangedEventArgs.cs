using System;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Change of a list of view models, with the application event it happened under.
    /// </summary>
    public class ListChangedEventArgs : EventArgs
    {
        public ListChangedEventArgs(ApplicationEvent evt, ListChangeType change, object item)
        {
            Evt = evt;
            Change = change;
            Item = item;
        }

        public ApplicationEvent Evt { get; }

        public ListChangeType Change { get; }

        /// <summary>
        /// The item added or removed; null for a change of the whole list.
        /// </summary>
        public object Item { get; }
    }
}
