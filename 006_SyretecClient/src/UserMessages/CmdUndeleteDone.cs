using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown when a restoring command has finished.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Wiederherstellen abgeschlossen.")]
    [UserMessageInfoEnAttribute("Restoring completed.")]
    public sealed class CmdUndeleteDone : UserMessage
    {
        public CmdUndeleteDone() : base() { }
    }
}
