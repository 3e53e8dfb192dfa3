using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die übergeordnete Kategorie {0} wurde inzwischen gelöscht.")]
[UserMessageInfoEn("The parent category {0} has been deleted in the meantime")]
public sealed class MsgCategoryUndel_ParentCategoryWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0}; reported when the parent of the restored category has since
    /// been deleted.
    /// </summary>
    public MsgCategoryUndel_ParentCategoryWasDeleted(long id)
        : base(id)
    { }
}
