using System;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// The changes of entities the server reported in one change log.
    /// </summary>
    public class EntitiesChangedEventArgs : EventArgs
    {
        public EntitiesChangedEventArgs(ApplicationEvent initiatingEvent, IEntityChangeLogList changes)
        {
            InitiatingEvent = initiatingEvent;
            Changes = changes ?? throw new ArgumentNullException(nameof(changes));
        }

        public ApplicationEvent InitiatingEvent { get; }

        public IEntityChangeLogList Changes { get; }
    }
}
