using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Warnung(en) beim Wiederherstellen der Kategorie")]
[UserMessageInfoEn("Warning(s) during recreation of the category")]
public sealed class MsgCategoryUndel_Warning : UserMessage
{
    /// <summary>
    /// Takes no parameters because both texts have no placeholder; the problem details are carried
    /// separately.
    /// </summary>
    public MsgCategoryUndel_Warning()
        : base()
    { }
}
