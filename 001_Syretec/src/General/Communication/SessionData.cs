/*
 * Immutable pair of a numeric session ID and a GUID token, both stored as given without checks.
 */
using System;

namespace Syretec.General.Communication
{
    public class SessionData
        : ISessionData
    {
        public SessionData(long sessionId, Guid token)
        {
            SessionID = sessionId;
            Token = token;
        }

        public long SessionID { get; }

        public Guid Token { get; }
    }
}
