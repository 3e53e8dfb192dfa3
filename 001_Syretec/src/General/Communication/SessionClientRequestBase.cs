/*
 * Stores the application event of a session client request, fixed at construction, as base of the
 * typed request.
 */
namespace Syretec.General.Communication
{
    public class SessionClientRequestBase
        : ISessionClientRequestBase
    {
        public SessionClientRequestBase( IApplicationEvent evt )
        {
            ApplicationEvent = evt;
        }

        public IApplicationEvent ApplicationEvent
        {
            get;
        }
    }
}
