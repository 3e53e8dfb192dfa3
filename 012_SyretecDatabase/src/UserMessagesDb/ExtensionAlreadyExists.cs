/*
 * Bilingual user message for an extension that is already defined; the ext argument fills the {0}
 * placeholder.
 */
using Syretec.General.Messages;
using System;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Dateiendung {0} wurde bereits definiert")]
    [UserMessageInfoEn("Extension {0} is already defined")]
    public sealed class ExtensionAlreadyExists : UserMessage
    {
        public ExtensionAlreadyExists(string ext) : base(ext)
        {
        }
    }
}
