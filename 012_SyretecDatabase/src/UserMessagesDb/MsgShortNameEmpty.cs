using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Kurzname darf nicht leer sein")]
[UserMessageInfoEn("Short name may not be empty")]
public sealed class MsgShortNameEmpty : UserMessage
{
    /// <summary>
    /// No parameters: both texts are fixed and contain no placeholder to fill.
    /// </summary>
    public MsgShortNameEmpty()
        : base()
    { }
}
