/*
 * Bilingual message listing problems met while restoring the type of a document-organization
 * relation. Each message in infos is wrapped as a UserMessageParameter, and that list, given a
 * newline string, is the single argument filling {0}. A null infos makes Select throw
 * ArgumentNullException before the base constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Beim Wiederherstellen des Type von Dokument-Organisation-Beziehung sind die folgenden Probleme aufgetreten:\\n{0}")]
    [UserMessageInfoEn("During recration of the type of document organization relation the following problems have occurred:\\n{0}")]
    public sealed class MsgDocumentOrganizationRelationUndel_WarningDetail : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgDocumentOrganizationRelationUndel_WarningDetail'.
        /// </summary>
        /// <param name="infos">The first parameter for the message.</param>
        public MsgDocumentOrganizationRelationUndel_WarningDetail(IEnumerable<UserMessage> infos) : base(new UserMessageParameterList(infos.Select(c => new UserMessageParameter(c)), "\n"))
        {
        }

    }
}
