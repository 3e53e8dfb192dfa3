using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Description of a command that opens a view.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Öffnet die Ansicht")]
    [UserMessageInfoEnAttribute("Opens the view")]
    public sealed class CmdNavigateDescription : UserMessage
    {
        public CmdNavigateDescription() : base() { }
    }
}
