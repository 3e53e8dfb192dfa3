using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that deletes an entry.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Löschen")]
    [UserMessageInfoEnAttribute("Delete")]
    public sealed class CmdVerbDelete : UserMessage
    {
        public CmdVerbDelete() : base() { }
    }
}
