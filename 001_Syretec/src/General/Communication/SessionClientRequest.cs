/*
 * Adds a typed payload to a session client request; the application event is kept by
 * SessionClientRequestBase.
 */
namespace Syretec.General.Communication
{
    public class SessionClientRequest<TData>
        : SessionClientRequestBase,
          ISessionClientRequest<TData>
    {
        public SessionClientRequest( IApplicationEvent evt, TData data)
            : base( evt )
        {
            Data = data;
        }

        public TData Data { get; }
    }
}
