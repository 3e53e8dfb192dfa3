/*
 * Parameterless bilingual user message reporting an invalid parameter for changing many documents
 * at once; the texts have no placeholders, so nothing is passed to base.
 */
using Syretec.General.Messages;
using Syretec.General.Type;
using System;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Parameter für das Ändern mehrere Dokumente ist ungültig")]
    [UserMessageInfoEn("Parameter for update fo many documents is invalid")]
    public sealed class DocumentManyParameterInvalid : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentManyParameterInvalid'.
        /// </summary>
        public DocumentManyParameterInvalid() : base()
        {
        }



    }
}
