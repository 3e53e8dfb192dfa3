using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Das Dokumentenart {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced document kind {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_DocumentKindWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0} in both texts; reported when the referenced document kind has
    /// since been deleted.
    /// </summary>
    public MsgDocumentFilterUndel_DocumentKindWasDeleted(long id)
        : base(id)
    { }
}
