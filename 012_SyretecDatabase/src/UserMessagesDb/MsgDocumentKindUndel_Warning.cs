/*
 * Parameterless bilingual headline message for warnings that occur while restoring a document
 * kind; it carries no detail, so base() gets no arguments.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Warnung(en) beim Wiederherstellen der Dokumentenart")]
    [UserMessageInfoEn("Warning(s) during recreation of the document kind")]
    public sealed class MsgDocumentKindUndel_Warning : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgDocumentKindUndel_Warning'.
        /// </summary>
        public MsgDocumentKindUndel_Warning() : base()
        {
        }


    }
}
