using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die Kategorie {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced category {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_CategoryWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0} in both language texts; a category deleted after the filter was
    /// stored is reported here.
    /// </summary>
    public MsgDocumentFilterUndel_CategoryWasDeleted(long id)
        : base(id)
    { }
}
