/*
 * A serializable user message saying a category type was deleted; the long id is its only
 * argument, filling the {0} placeholder.
 */
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die Kategorieart {0} wurde inzwischen gelöscht. Es wird eine andere Kateo ")]
public sealed class MsgCategoryUndel_CategoryTypeWasDeleted : UserMessage
{
    public MsgCategoryUndel_CategoryTypeWasDeleted(long id)
        : base(id)
    { }
}
