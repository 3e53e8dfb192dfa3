using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Beim Wiederherstellen des Dokumentenfilters sind die folgenden Probleme aufgetreten:\\n{0}")]
[UserMessageInfoEn("During recration of the document filter the following problems have occurred:\\n{0}")]
public sealed class MsgDocumentFilterUndel_WarningDetail : UserMessage
{
    /// <summary>
    /// Each message is wrapped as a parameter and all are joined with "\n", so an empty sequence
    /// yields an empty list.
    /// </summary>
    public MsgDocumentFilterUndel_WarningDetail(IEnumerable<UserMessage> infos)
    : base((UserMessageParameter)new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
    { }
}
