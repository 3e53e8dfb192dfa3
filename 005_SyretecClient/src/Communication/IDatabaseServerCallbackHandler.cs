using System;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// The client side of the server callbacks: parts of the client that must react to a request
    /// of the server subscribe here. The events are raised on the thread that created the
    /// connection.
    /// </summary>
    public interface IDatabaseServerCallbackHandler
    {
        /// <summary>
        /// The server asks the client to close.
        /// </summary>
        event EventHandler<ServerRequestCloseEventArgs> CloseRequested;
    }
}
