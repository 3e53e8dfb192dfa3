/*
 * Pairs a function result, kept by ServerResponseBase, with a typed payload, both fixed at
 * construction.
 */
namespace Syretec.General.Communication
{
    public class ServerResponse<TData>
        : ServerResponseBase,
          IServerResponse<TData>
    {
        public ServerResponse( IFunctionReturnValue result, TData data )
            : base( result )
        {
            Data = data;
        }

        public TData Data { get; }
    }
}
