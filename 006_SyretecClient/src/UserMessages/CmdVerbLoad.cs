using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that loads data.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Laden")]
    [UserMessageInfoEnAttribute("Load")]
    public sealed class CmdVerbLoad : UserMessage
    {
        public CmdVerbLoad() : base() { }
    }
}
