using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Verb of a command that evaluates data.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Auswerten")]
    [UserMessageInfoEnAttribute("Evaluate")]
    public sealed class CmdVerbEvaluate : UserMessage
    {
        public CmdVerbEvaluate() : base() { }
    }
}
