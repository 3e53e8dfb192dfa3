using System;
using System.Globalization;
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports that the entity a request names is not (or no longer) stored; {0} names the entity,
    /// {1} is the ID.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{0} mit der ID {1} existiert nicht")]
    [UserMessageInfoEn("{0} with the ID {1} does not exist")]
    public sealed class EntityIDDoesNotExist : UserMessage
    {
        public EntityIDDoesNotExist(UserMessage entity, long id)
            : base(entity, id.ToString(CultureInfo.InvariantCulture))
        {
        }

        /// <summary>
        /// For entities without a label of their own: {0} is the entity name.
        /// </summary>
        public EntityIDDoesNotExist(string entityName, long id)
            : base(entityName, id.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
