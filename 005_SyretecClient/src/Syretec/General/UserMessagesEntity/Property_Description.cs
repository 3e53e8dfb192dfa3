using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property Description that every entity has.
    /// </summary>
    [UserMessageInfoDe("Beschreibung")]
    [UserMessageInfoEn("Description")]
    [EntityUserMessage(PropertyName = "Description")]
    [Serializable]
    public sealed class Property_Description : UserMessage
    {
        public Property_Description()
            : base()
        {
        }
    }
}
