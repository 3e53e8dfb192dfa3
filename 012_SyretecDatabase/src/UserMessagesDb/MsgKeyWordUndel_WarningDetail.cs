using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Beim Wiederherstellen des Schlagworts sind die folgenden Probleme aufgetreten:\\n{0}")]
[UserMessageInfoEn("During recration of the keyword the following problems have occurred:\\n{0}")]
public sealed class MsgKeyWordUndel_WarningDetail : UserMessage
{
    /// <summary>
    /// The messages become one list argument joined with "\n", so each problem shows on its own
    /// line.
    /// </summary>
    public MsgKeyWordUndel_WarningDetail(IEnumerable<UserMessage> infos)
        : base((UserMessageParameter)new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
    { }
}
