using System;
using System.Globalization;
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Refuses a request whose ID is not a valid key (zero, negative or missing); {0} names the
    /// property or entity, {1} is the ID.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{0}: Die ID {1} ist ungültig")]
    [UserMessageInfoEn("{0}: The ID {1} is not valid")]
    public sealed class InvalidEntityID : UserMessage
    {
        public InvalidEntityID(UserMessage name, long? id)
            : base(name, id?.ToString(CultureInfo.InvariantCulture) ?? string.Empty)
        {
        }
    }
}
