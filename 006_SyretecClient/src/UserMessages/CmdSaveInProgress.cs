using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown while a saving command runs.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Speichern läuft...")]
    [UserMessageInfoEnAttribute("Saving...")]
    public sealed class CmdSaveInProgress : UserMessage
    {
        public CmdSaveInProgress() : base() { }
    }
}
