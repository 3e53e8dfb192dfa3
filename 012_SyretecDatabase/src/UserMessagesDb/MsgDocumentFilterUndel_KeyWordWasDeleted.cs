using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Das Schlagwort {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced keyword {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_KeyWordWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0}; reported when a keyword referenced by the restored filter no
    /// longer exists.
    /// </summary>
    public MsgDocumentFilterUndel_KeyWordWasDeleted(long id)
        : base(id)
    { }
}
