using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the entity DeletedItem, an entry of the recycle bin.
    /// </summary>
    [UserMessageInfoDe("Gelöschter Eintrag")]
    [UserMessageInfoEn("Deleted entry")]
    [EntityUserMessage(EntityName = "DeletedItem")]
    [Serializable]
    public sealed class Entity_DeletedItem : UserMessage
    {
    }
}
