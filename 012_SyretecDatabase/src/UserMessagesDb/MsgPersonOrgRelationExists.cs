/*
 * Parameterless bilingual user message stating that a relation of the same type to the
 * organization already exists; there are no placeholders, so no arguments reach base.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Es gibt bereits eine Beziehung von diesem Typ zu der Organsisation")]
    [UserMessageInfoEn("A relation of that type to the organization already exists")]
    public sealed class MsgPersonOrgRelationExists : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'MsgPersonOrgRelationExists'.
        /// </summary>
        public MsgPersonOrgRelationExists() : base()
        {
        }



    }
}
