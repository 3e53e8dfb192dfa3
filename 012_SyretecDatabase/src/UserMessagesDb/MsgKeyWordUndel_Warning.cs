using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Schlagworts")]
[UserMessageInfoEn("Warning(s) during recreation of the keyword")]
public sealed class MsgKeyWordUndel_Warning : UserMessage
{
    /// <summary>
    /// Takes no parameters because both texts have no placeholder; the problem details are carried
    /// separately.
    /// </summary>
    public MsgKeyWordUndel_Warning()
        : base()
    { }
}
