using Syretec.General.Messages;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Texts and key of a command: the key it is known by, the verb, name and description shown
    /// for it, and the messages shown while it runs and after it has run.
    /// </summary>
    public interface IAppCmdData
    {
        /// <summary>
        /// Key of the command, e.g. "CategoryNew".
        /// </summary>
        string ActionId { get; }

        /// <summary>
        /// Short verb of the command, e.g. "Create".
        /// </summary>
        UserMessage CmdVerb { get; }

        /// <summary>
        /// Name of the command as shown on buttons and in menus.
        /// </summary>
        UserMessage CmdName { get; }

        /// <summary>
        /// Longer description, e.g. for a tool tip.
        /// </summary>
        UserMessage CmdExplanation { get; }

        /// <summary>
        /// Message while the command runs; null if the command shows none.
        /// </summary>
        UserMessage CmdDoingIt { get; }

        /// <summary>
        /// Message after the command has run; null if the command shows none.
        /// </summary>
        UserMessage CmdDone { get; }
    }
}
