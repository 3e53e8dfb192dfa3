using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Warnung(en) beim Wiederherstellen der Dateiart")]
[UserMessageInfoEn("Warning(s) during recreation of the file type")]
public sealed class MsgFileTypeUndel_Warning : UserMessage
{
    /// <summary>
    /// Takes no parameters because both texts have no placeholder; the problem details are carried
    /// separately.
    /// </summary>
    public MsgFileTypeUndel_Warning()
        : base()
    { }
}
