/*
 * Adds a typed payload to a server request; the application event is kept by ServerRequestBase.
 */
namespace Syretec.General.Communication
{
    public class ServerRequest<TData>
        : ServerRequestBase,
          IServerRequest<TData>
    {
        public ServerRequest( IApplicationEvent applicationEvent, TData data)
            : base( applicationEvent )
        {
            Data = data;
        }

        public TData Data { get; }
    }
}
