using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Die Organisation {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
[UserMessageInfoEn("The referenced organization {0} has been deleted in the meantime")]
public sealed class MsgDocumentFilterUndel_OrganizationWasDeleted : UserMessage
{
    /// <summary>
    /// The id fills placeholder {0} in both texts; reported when the referenced organization has
    /// since been deleted.
    /// </summary>
    public MsgDocumentFilterUndel_OrganizationWasDeleted(long id)
        : base(id)
    { }
}
