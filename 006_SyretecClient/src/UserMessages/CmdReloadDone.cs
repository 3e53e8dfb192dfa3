using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown when a command has loaded data again.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Daten geladen.")]
    [UserMessageInfoEnAttribute("Data loaded.")]
    public sealed class CmdReloadDone : UserMessage
    {
        public CmdReloadDone() : base() { }
    }
}
