using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that applies a value to the chosen entries.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Anwenden")]
    [UserMessageInfoEnAttribute("Apply")]
    public sealed class CmdVerbApply : UserMessage
    {
        public CmdVerbApply() : base() { }
    }
}
