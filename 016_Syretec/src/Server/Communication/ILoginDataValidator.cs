using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Checks the login of a session and tells what the user may do.
    /// </summary>
    public interface ILoginDataValidator
    {
        /// <summary>
        /// The credentials of the user who logs in with <paramref name="loginData"/>; a login that
        /// is refused throws a UserMessageException.
        /// </summary>
        IUserCredentials ValidateLogin(ApplicationEvent evt, ILoginData loginData);
    }
}
