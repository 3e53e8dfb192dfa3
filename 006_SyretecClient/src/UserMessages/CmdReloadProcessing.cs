using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown while a command loads data again.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Daten werden geladen...")]
    [UserMessageInfoEnAttribute("Loading data...")]
    public sealed class CmdReloadProcessing : UserMessage
    {
        public CmdReloadProcessing() : base() { }
    }
}
