/*
 * Defines two serializable user messages whose German and English texts come from attributes; both
 * carry the same text, and each has only a parameterless constructor calling the base.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    [Serializable]
    [UserMessageInfoDeAttribute("Dokumenten-Daten")]
    [UserMessageInfoEnAttribute("Document data")]
    public sealed class DocumentNewHeaderExt_Name : UserMessage
    {
        public DocumentNewHeaderExt_Name():base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Dokumenten-Daten")]
    [UserMessageInfoEnAttribute("Document data")]
    public sealed class DocumentNewHeaderExt_Description : UserMessage
    {
        public DocumentNewHeaderExt_Description():base() { }
    }
}
