using System;
using System.Collections.Generic;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Change of a set of entity IDs, with the application event it happened under.
    /// </summary>
    public class EntityIDsChangedEventArgs : EventArgs
    {
        public EntityIDsChangedEventArgs(ApplicationEvent applicationEvent, IReadOnlyCollection<long> entityIDs)
        {
            ApplicationEvent = applicationEvent;
            EntityIDs = entityIDs;
        }

        public ApplicationEvent ApplicationEvent { get; }

        /// <summary>
        /// The IDs after the change.
        /// </summary>
        public IReadOnlyCollection<long> EntityIDs { get; }
    }
}
