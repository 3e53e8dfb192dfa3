using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// A command of the application. Views bind it as an <see cref="ICommand"/>; code runs it with
    /// <see cref="ExecuteAsync"/> and reads the outcome from <see cref="SCMessage"/>.
    /// </summary>
    public interface IAppCmd : ICommand, IDisposable
    {
        /// <summary>
        /// Key of the command, from its command data.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Texts of the command.
        /// </summary>
        IAppCmdData CommandData { get; }

        /// <summary>
        /// True while the command is available and not running.
        /// </summary>
        bool SCCanBeExecuted { get; }

        /// <summary>
        /// True while the command runs.
        /// </summary>
        bool SCIsExecuting { get; }

        /// <summary>
        /// Message of the last run: the progress message while it runs, the done message after
        /// success, the message of the failure after a failure.
        /// </summary>
        UserMessage SCMessage { get; }

        /// <summary>
        /// True if the last run failed; <see cref="SCMessage"/> then tells why.
        /// </summary>
        bool SCHasFailed { get; }

        /// <summary>
        /// Runs the command if it can be executed and the user confirms it.
        /// </summary>
        /// <returns>True if the command ran and succeeded.</returns>
        Task<bool> ExecuteAsync(ApplicationEvent evt);
    }
}
