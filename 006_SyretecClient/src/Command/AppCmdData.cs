using System;
using Syretec.General.Messages;

namespace Syretec.Client.Command
{
    /// <summary>
    /// The texts and key of a command. One instance is shared by all commands of a kind, so it is
    /// immutable.
    /// </summary>
    public class AppCmdData : IAppCmdData
    {
        /// <summary>
        /// Commands that run only in the client and show no progress leave the last two messages
        /// out.
        /// </summary>
        public AppCmdData(string actionId, UserMessage cmdVerb, UserMessage cmdName, UserMessage cmdExplanation, UserMessage cmdDoingIt = null, UserMessage cmdDone = null)
        {
            if (string.IsNullOrEmpty(actionId))
                throw new ArgumentNullException(nameof(actionId));

            ActionId = actionId;
            CmdVerb = cmdVerb ?? throw new ArgumentNullException(nameof(cmdVerb));
            CmdName = cmdName ?? throw new ArgumentNullException(nameof(cmdName));
            CmdExplanation = cmdExplanation ?? throw new ArgumentNullException(nameof(cmdExplanation));
            CmdDoingIt = cmdDoingIt;
            CmdDone = cmdDone;
        }

        public string ActionId { get; }

        public UserMessage CmdVerb { get; }

        public UserMessage CmdName { get; }

        public UserMessage CmdExplanation { get; }

        public UserMessage CmdDoingIt { get; }

        public UserMessage CmdDone { get; }

        public override string ToString()
        {
            return ActionId;
        }
    }
}
