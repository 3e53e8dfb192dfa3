/*
 * Parameterless bilingual user message for a file that has no extension, for which no document can
 * be created.
 */
using Syretec.General.Messages;
using Syretec.General.Type;
using System;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Dokument für Datei ohne Dateiendung kann nicht angelegt werden")]
    [UserMessageInfoEn("Document for file without file extension cannot be created")]
    public sealed class DocumnetWithoutExtension : UserMessage
    {
        public DocumnetWithoutExtension() : base()
        {
        }
    }
}
