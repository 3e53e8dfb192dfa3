using System.Collections.Generic;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Keeps the sessions of the server.
    /// </summary>
    public interface ISessionManagerCore
    {
        /// <summary>
        /// A new session ID, never given before by this manager.
        /// </summary>
        long CreateNewId();

        /// <summary>
        /// The open sessions.
        /// </summary>
        IReadOnlyList<IServerSession> Sessions { get; }

        /// <summary>
        /// The open session a request names by ID and token; refused (UserMessageException) when
        /// there is none.
        /// </summary>
        IServerSession GetOpenSession(ISessionData sessionData);

        /// <summary>
        /// Closes every session, e.g. when the server stops.
        /// </summary>
        void CloseAllSessions(ApplicationEvent evt);
    }
}
