using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown while a deleting command runs.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Löschen läuft...")]
    [UserMessageInfoEnAttribute("Deleting...")]
    public sealed class CmdDeleteInProgress : UserMessage
    {
        public CmdDeleteInProgress() : base() { }
    }
}
