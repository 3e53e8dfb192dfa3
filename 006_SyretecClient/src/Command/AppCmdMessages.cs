using System;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.Client.Command
{
    /// <summary>
    /// The message a command shows after a failed run. Kept apart from <see cref="AppCmdBase"/>,
    /// which is a WPF dependency object, so that the rule can be used and tested without WPF.
    /// </summary>
    public static class AppCmdMessages
    {
        /// <summary>
        /// The message a failure brings: a failed server response, thrown by
        /// ThrowExceptionOnFailed, carries the user message of the server; a cancelled run says
        /// so; any other exception becomes a general error naming it.
        /// </summary>
        public static UserMessage FromFailure(Exception ex)
        {
            if (ex == null)
                throw new ArgumentNullException(nameof(ex));

            if (ex is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
                ex = aggregate.InnerExceptions[0];

            if (ex is UserMessageException userMessageException)
                return userMessageException.GetUserMessage();

            if (ex is OperationCanceledException)
                return new OperationCancelled();

            return new GeneralError(ex);
        }
    }
}
