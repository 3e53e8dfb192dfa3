using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property ID that every entity has.
    /// </summary>
    [UserMessageInfoDe("ID")]
    [UserMessageInfoEn("ID")]
    [EntityUserMessage(PropertyName = "ID")]
    [Serializable]
    public sealed class Property_ID : UserMessage
    {
        public Property_ID()
            : base()
        {
        }
    }
}
