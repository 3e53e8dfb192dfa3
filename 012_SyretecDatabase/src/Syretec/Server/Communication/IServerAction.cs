using Syretec.General.Communication;
using Syretec.Server.Commands;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Runs a server command for a client request: for the user of the session the request names,
    /// traced, and with every failure turned into a failed response that carries a user message.
    /// </summary>
    public interface IServerAction
    {
        /// <param name="methodName">Service method that runs the command, for the trace.</param>
        /// <param name="request">Request of the client; names the session and the event.</param>
        /// <param name="command">The command, made with the data of the request.</param>
        IServerResponse<TResult> Execute<TParameter, TResult>(string methodName, IClientRequestBase request, ServerCommandBase<TParameter, TResult> command);
    }
}
