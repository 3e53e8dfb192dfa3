using System;
using System.Globalization;
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Refuses a request of a session that is not (or no longer) open, or whose token does not
    /// match; {0} is the session ID.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Sitzung {0} ist nicht geöffnet")]
    [UserMessageInfoEn("The session {0} is not open")]
    public sealed class SessionNotOpen : UserMessage
    {
        public SessionNotOpen(long sessionId)
            : base(sessionId.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
