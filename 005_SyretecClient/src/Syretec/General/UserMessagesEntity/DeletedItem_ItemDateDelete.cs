using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property ItemDateDelete of a deleted item, the time the entry was deleted.
    /// </summary>
    [UserMessageInfoDe("Gelöscht am")]
    [UserMessageInfoEn("Deleted on")]
    [EntityUserMessage(EntityName = "DeletedItem", PropertyName = "ItemDateDelete")]
    [Serializable]
    public sealed class DeletedItem_ItemDateDelete : UserMessage
    {
        public DeletedItem_ItemDateDelete()
            : base()
        {
        }
    }
}
