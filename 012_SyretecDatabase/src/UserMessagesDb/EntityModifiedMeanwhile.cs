using System;
using System.Globalization;
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Refuses a change that was made on an outdated copy: the stored row has another row version
    /// than the one the client read. {0} is the entity name, {1} the ID.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{0} mit der ID {1} wurde inzwischen geändert")]
    [UserMessageInfoEn("{0} with the ID {1} has been changed in the meantime")]
    public sealed class EntityModifiedMeanwhile : UserMessage
    {
        public EntityModifiedMeanwhile(string entityName, long id)
            : base(entityName, id.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
