using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Beim Wiederherstellen der Dateiart sind die folgenden Probleme aufgetreten:\\n{0}")]
[UserMessageInfoEn("During recration of the file type the following problems have occurred:\\n{0}")]
public sealed class MsgFileTypeUndel_WarningDetail : UserMessage
{
    /// <summary>
    /// The messages become one list argument joined with "\n", so each problem shows on its own
    /// line.
    /// </summary>
    public MsgFileTypeUndel_WarningDetail(IEnumerable<UserMessage> infos)
        : base((UserMessageParameter)new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
    { }
}
