/*
 * Holds the function result of a server response, read-only after construction, as base of the
 * typed response.
 */
namespace Syretec.General.Communication
{
    public class ServerResponseBase
        : IServerResponseBase
    {
        public ServerResponseBase( IFunctionReturnValue result)
        {
            Result = result;
        }

        public IFunctionReturnValue Result
        {
            get;
        }
    }
}
