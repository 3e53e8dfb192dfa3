using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb;

[Serializable, UserMessageInfoDe("Der Kurzname {0} ist bereits in Verwendung: {1} {2}")]
[UserMessageInfoEn("The shortname {0} is already in user: {1} {2}")]
public sealed class MsgShortNameAlreadyInUse : UserMessage
{
    /// <summary>
    /// The arguments fill {0}, {1} and {2} in order; the entity kind is a nested message.
    /// </summary>
    public MsgShortNameAlreadyInUse(string shortName, UserMessage entityName, string name)
        : base(shortName, entityName, name)
    { }
}
