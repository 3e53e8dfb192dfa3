using System;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Session service of the server as the client calls it: login, keeping the session alive,
    /// administrative rights and closing. Failures come back as failed responses.
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Raised when the connection to the server is lost.
        /// </summary>
        event EventHandler<EventArgs> ConnectionLost;

        /// <summary>
        /// True while a session is open.
        /// </summary>
        bool Connected { get; }

        /// <summary>
        /// Logs in with the login data and opens a session; the answer carries the session (ID and
        /// token) and the credentials of the user.
        /// </summary>
        Task<IServerResponse<ISessionInitData>> OpenSessionAsync(ISessionClientRequest<ILoginData> request);

        Task<IServerResponse<ISessionData>> KeepAliveAsync(ISessionClientRequestBase request);

        /// <summary>
        /// Switches the administrative rights of the user on or off; the answer carries the new
        /// credentials.
        /// </summary>
        Task<IServerResponse<IUserCredentials>> SetAdministrativeRightsAsync(ISessionClientRequest<IAdminData> request);

        Task CloseAsync(ISessionClientRequestBase request);

        /// <summary>
        /// Releases the connection to the server.
        /// </summary>
        Task DisposeConnectionAsync(ApplicationEvent evt);
    }
}
