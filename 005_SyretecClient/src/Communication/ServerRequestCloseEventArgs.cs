using System;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Data of a close request of the server.
    /// </summary>
    public class ServerRequestCloseEventArgs : EventArgs
    {
        public ServerRequestCloseEventArgs(ApplicationEvent initiatingEvent, int remainingSeconds)
        {
            InitiatingEvent = initiatingEvent;
            RemainingSeconds = remainingSeconds;
        }

        public ApplicationEvent InitiatingEvent { get; }

        /// <summary>
        /// Seconds until the server closes the session itself.
        /// </summary>
        public int RemainingSeconds { get; }
    }
}
