/*
 * Bundles session data with user credentials; both references are stored as given, null included,
 * and cannot be replaced.
 */
namespace Syretec.General.Communication
{
    public class SessionInitData
        : ISessionInitData
    {
        public SessionInitData(ISessionData session, IUserCredentials credentials)
        {
            Session = session;
            Credentials = credentials;
        }

        public ISessionData Session { get; }

        public IUserCredentials Credentials { get; }
    }
}
