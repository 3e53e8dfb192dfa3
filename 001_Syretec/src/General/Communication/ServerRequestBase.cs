/*
 * Holds the application event of a server request, read-only after construction; ServerRequest
 * adds typed data on top.
 */
namespace Syretec.General.Communication
{
    public class ServerRequestBase
        : IServerRequestBase
    {
        public ServerRequestBase( IApplicationEvent applicationEvent )
        {
            ApplicationEvent = applicationEvent;
        }

        public IApplicationEvent ApplicationEvent
        {
            get;
        }
    }
}
