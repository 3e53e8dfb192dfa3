/*
 * Parameterless bilingual headline message for warnings that occur while restoring the type of a
 * document-organization relation; with no placeholders, nothing is passed to base.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Warnung(en) beim Wiederherstellen des Typs von Dokument-Organisation-Beziehung")]
    [UserMessageInfoEn("Warning(s) during recreation of the type of document organization relation")]
    public sealed class MsgDocumentOrganizationRelationUndel_Warning : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgDocumentOrganizationRelationUndel_Warning'.
        /// </summary>
        public MsgDocumentOrganizationRelationUndel_Warning() : base()
        {
        }


    }
}
