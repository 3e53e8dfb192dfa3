using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die Dateiart {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced file type {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_FileTypeWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0}; reported when a file type referenced by the restored filter no
    /// longer exists.
    /// </summary>
    public MsgDocumentFilterUndel_FileTypeWasDeleted(long id)
        : base(id)
    { }
}
