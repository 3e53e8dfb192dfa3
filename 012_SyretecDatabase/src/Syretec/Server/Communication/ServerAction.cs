/*
 * Runs a server command for one client request and returns its outcome as a ServerResponse. The
 * request's application event and the method name frame a begin/end trace. The session manager
 * finds the open session the request names, and the command runs with that session's rights and
 * ID. Any exception from the lookup or the command is caught and becomes a failed return value; a
 * null request or command throws before tracing starts.
 */
using System;
using Syretec.Database;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessages;
using Syretec.Server.Commands;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// <see cref="IServerAction"/> of a server whose sessions the session manager keeps.
    /// </summary>
    public class ServerAction : IServerAction
    {
        /// <summary>
        /// Resolved through Value only when Execute first runs, not in the constructor.
        /// </summary>
        private readonly Lazy<ISessionManagerCore> sessionManager;

        public ServerAction(Lazy<ISessionManagerCore> sessionManager)
        {
            this.sessionManager = sessionManager ?? throw new ArgumentNullException(nameof(sessionManager));
        }

        public IServerResponse<TResult> Execute<TParameter, TResult>(string methodName, IClientRequestBase request, ServerCommandBase<TParameter, TResult> command)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (command == null)
            {
                throw new ArgumentNullException(nameof(command));
            }

            // A request without an application event is still traced, under the tracer's generic
            // event.
            ApplicationEvent evt = request.ApplicationEvent?.CreateApplicationEvent() ?? Tracer.Instance.GenericEvent;
            var method = new TraceMethodRef(this, ThisClass, methodName ?? nameof(Execute));

            Exception resultEx = null;
            IFunctionReturnValue result;
            TResult data = default;

            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                IServerSession session = this.sessionManager.Value.GetOpenSession(request.SessionData);

                // Reached only when the lookup returned a session; a refused lookup throws and
                // lands in the catch blocks below.
                data = command.Execute(evt, session.UserAccessControl, session.ID);

                // Problems that did not stop the command (e.g. references an undelete could not
                // restore) go to the trace as a warning.
                foreach (UserMessage warning in command.CreateWarningMessages())
                {
                    Tracer.Instance.TraceWarning(evt, method, "{0}", warning);
                }

                result = FunctionReturnValueExt.CreateReturnValueSucceeded();
            }
            catch (UserMessageException ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                // This handler must stay ahead of the general one, so that a refusal carrying a
                // user message reaches the client with that message. Any other exception is
                // wrapped in a GeneralError below.
                result = FunctionReturnValueExt.CreateReturnValueFailed(ex.GetUserMessage());
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                result = FunctionReturnValueExt.CreateReturnValueFailed(new GeneralError(ex));
            }
            finally
            {
                // Closes the trace on every path; resultEx is still null when the command
                // succeeded.
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            // After a failure, data is still default(TResult), so a caller must check the return
            // value before using it.
            return new ServerResponse<TResult>(result, data);
        }

        private static readonly Type ThisClass = typeof(ServerAction);
    }
}
