using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that saves an entry.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Speichern")]
    [UserMessageInfoEnAttribute("Save")]
    public sealed class CmdVerbSave : UserMessage
    {
        public CmdVerbSave() : base() { }
    }
}
