using System;
using Syretec.General.Trace;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Raised when user access rights change; carries the event that caused the change.
    /// </summary>
    public class UserAccessControlChangedEventArgs
        : EventArgs
    {
        public UserAccessControlChangedEventArgs(ApplicationEvent initiatingEvent)
        {
            InitiatingEvent = initiatingEvent;
        }

        public ApplicationEvent InitiatingEvent { get; }
    }
}
