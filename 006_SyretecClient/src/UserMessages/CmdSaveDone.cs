using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown when a saving command has finished.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Speichern abgeschlossen.")]
    [UserMessageInfoEnAttribute("Saving completed.")]
    public sealed class CmdSaveDone : UserMessage
    {
        public CmdSaveDone() : base() { }
    }
}
