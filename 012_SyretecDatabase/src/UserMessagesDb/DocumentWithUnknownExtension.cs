/*
 * Bilingual user message for a document whose file extension is not defined.
 */
using Syretec.General.Messages;
using System;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Dokument mit undefinierter Dateiendung {0} kann nicht angelegt werden")]
    [UserMessageInfoEn("Document with unknown extension {0} cannot be created")]
    public sealed class DocumentWithUnknownExtension : UserMessage
    {
        /// <summary>
        /// The ext string is the single argument and fills {0}.
        /// </summary>
        public DocumentWithUnknownExtension(string ext) : base(ext)
        {
        }
    }
}
