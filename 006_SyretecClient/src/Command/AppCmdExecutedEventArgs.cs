using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Outcome of one run of a command.
    /// </summary>
    public class AppCmdExecutedEventArgs : AppCmdEventArgs
    {
        public AppCmdExecutedEventArgs(ApplicationEvent evt, bool succeeded, UserMessage message)
            : base(evt)
        {
            Succeeded = succeeded;
            Message = message;
        }

        public bool Succeeded { get; }

        /// <summary>
        /// Done message after success, message of the failure after a failure.
        /// </summary>
        public UserMessage Message { get; }
    }
}
