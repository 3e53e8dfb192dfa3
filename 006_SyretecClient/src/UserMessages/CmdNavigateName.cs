using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Name of a command that opens a view.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Ansicht öffnen")]
    [UserMessageInfoEnAttribute("Open view")]
    public sealed class CmdNavigateName : UserMessage
    {
        public CmdNavigateName() : base() { }
    }
}
