using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown while an evaluating command runs.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Auswertung läuft...")]
    [UserMessageInfoEnAttribute("Evaluating...")]
    public sealed class CmdEvaluateInProgress : UserMessage
    {
        public CmdEvaluateInProgress() : base() { }
    }
}
