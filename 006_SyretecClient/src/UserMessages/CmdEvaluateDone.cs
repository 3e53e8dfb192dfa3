using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Shown when an evaluating command has finished.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Auswertung abgeschlossen.")]
    [UserMessageInfoEnAttribute("Evaluation completed.")]
    public sealed class CmdEvaluateDone : UserMessage
    {
        public CmdEvaluateDone() : base() { }
    }
}
