using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property DateCreate, the time an entry was created.
    /// </summary>
    [UserMessageInfoDe("Erstellt am")]
    [UserMessageInfoEn("Created on")]
    [EntityUserMessage(PropertyName = "DateCreate")]
    [Serializable]
    public sealed class Property_DateCreate : UserMessage
    {
        public Property_DateCreate()
            : base()
        {
        }
    }
}
