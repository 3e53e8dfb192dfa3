using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that opens a file or directory.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Öffnen")]
    [UserMessageInfoEnAttribute("Open")]
    public sealed class CmdVerbOpen : UserMessage
    {
        public CmdVerbOpen() : base() { }
    }
}
