using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown while a restoring command runs.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Wiederherstellen läuft...")]
    [UserMessageInfoEnAttribute("Restoring...")]
    public sealed class CmdUndeleteInProgress : UserMessage
    {
        public CmdUndeleteInProgress() : base() { }
    }
}
