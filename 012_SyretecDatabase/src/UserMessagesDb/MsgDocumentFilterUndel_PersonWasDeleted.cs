using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die Person {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced person {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_PersonWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0}; reported when a person referenced by the restored filter no
    /// longer exists.
    /// </summary>
    public MsgDocumentFilterUndel_PersonWasDeleted(long id)
        : base(id)
    { }
}
