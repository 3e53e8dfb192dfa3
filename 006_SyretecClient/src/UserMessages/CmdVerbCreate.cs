using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that creates an entry.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Anlegen")]
    [UserMessageInfoEnAttribute("Create")]
    public sealed class CmdVerbCreate : UserMessage
    {
        public CmdVerbCreate() : base() { }
    }
}
