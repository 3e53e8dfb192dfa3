/*
 * Parameterless bilingual user message stating that a storage location is corrupt.
 */
using Syretec.General.Base;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Error text: the storage location is corrupt.
    /// </summary>
    [System.Serializable]
    [UserMessageInfoDe("Der Speicherort is korrupt")]
    [UserMessageInfoEn("The storage location is corrupt")]
    public sealed class StorageLocationIsCorrupt : UserMessage
    {
        /// <summary>
        /// Neither text has placeholders, so base() receives no arguments.
        /// </summary>
        public StorageLocationIsCorrupt() : base()
        {
        }
    }
}
