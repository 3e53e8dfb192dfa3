using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown when a deleting command has finished.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Löschen abgeschlossen.")]
    [UserMessageInfoEnAttribute("Deleting completed.")]
    public sealed class CmdDeleteDone : UserMessage
    {
        public CmdDeleteDone() : base() { }
    }
}
