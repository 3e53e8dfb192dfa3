/*
 * Parameterless bilingual headline message for warnings that occur while restoring a storage
 * location; the texts have no placeholders, so base() receives no arguments.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Speicherorts")]
    [UserMessageInfoEn("Warning(s) during recreation of the storage location")]
    public sealed class MsgStorageLocationUndel_Warning : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgStorageLocationUndel_Warning'.
        /// </summary>
        public MsgStorageLocationUndel_Warning() : base()
        {
        }


    }
}
