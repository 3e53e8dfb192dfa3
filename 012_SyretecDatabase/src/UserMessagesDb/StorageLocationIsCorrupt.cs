using Syretec.General.Base;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Unlike the other messages here this class has no Serializable attribute.
    /// </summary>
    [UserMessageInfoDe("Der Speicherort is korrupt")]
    [UserMessageInfoEn("The storage location is corrupt")]
    public sealed class StorageLocationIsCorrupt : UserMessage
    {
        /// <summary>
        /// Takes no arguments because neither message text has a placeholder.
        /// </summary>
        public StorageLocationIsCorrupt() : base()
        {
        }
    }
}
