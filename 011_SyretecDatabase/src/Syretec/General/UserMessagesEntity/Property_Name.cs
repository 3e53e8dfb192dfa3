using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property Name that every entity has.
    /// </summary>
    [UserMessageInfoDe("Name")]
    [UserMessageInfoEn("Name")]
    [EntityUserMessage(PropertyName = "Name")]
    [Serializable]
    public sealed class Property_Name : UserMessage
    {
        public Property_Name()
            : base()
        {
        }
    }
}
