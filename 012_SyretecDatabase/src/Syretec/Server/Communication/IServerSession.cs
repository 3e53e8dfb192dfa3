using System;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// A session as the server side sees it: who is logged in, and how a request proves that it
    /// belongs to the session (ID and token).
    /// </summary>
    public interface IServerSession
    {
        long ID { get; }

        Guid Token { get; }

        /// <summary>
        /// True from a successful login until the session is closed.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// Rights of the logged-in user; null while the session is not open.
        /// </summary>
        UserAccessControl UserAccessControl { get; }

        void Close(ApplicationEvent evt);
    }
}
