/*
 * Parameterless bilingual headline message for warnings that occur while restoring the type of a
 * document-person relation; the texts have no placeholders, so base() gets nothing.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Dokument-Person-Beziehung")]
    [UserMessageInfoEn("Warning(s) during recreation of the type of document person relation")]
    public sealed class MsgDocumentPersonRelationUndel_Warning : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgDocumentPersonRelationUndel_Warning'.
        /// </summary>
        public MsgDocumentPersonRelationUndel_Warning() : base()
        {
        }


    }
}
