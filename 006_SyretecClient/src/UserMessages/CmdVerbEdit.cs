using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that opens an entry for editing.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Bearbeiten")]
    [UserMessageInfoEnAttribute("Edit")]
    public sealed class CmdVerbEdit : UserMessage
    {
        public CmdVerbEdit() : base() { }
    }
}
