using System;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// The connection of the client to its server: opens and closes the session that the server
    /// session object then calls the services through, and reports the state of the connection.
    /// </summary>
    public interface IServerConnection
    {
        /// <summary>
        /// Current state of the connection.
        /// </summary>
        ConnectionState State { get; }

        /// <summary>
        /// Raised after every change of <see cref="State"/>.
        /// </summary>
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Raised when the rights of the logged in user have changed, for example after a switch
        /// to administrative rights.
        /// </summary>
        event EventHandler<UserAccessControlChangedEventArgs> UserAccessControlChanged;

        /// <summary>
        /// Logs in with the given data and hands the session to the server session object; a failed
        /// login throws.
        /// </summary>
        Task OpenSessionAsync(ApplicationEvent evt, ILoginData loginData);

        /// <summary>
        /// Switches the rights of the session to or from administrative rights.
        /// </summary>
        Task SetAdministrativeRightsAsync(ApplicationEvent evt, IAdminData adminData);

        /// <summary>
        /// Closes the session; closing a connection without session does nothing.
        /// </summary>
        Task CloseSessionAsync(ApplicationEvent evt);
    }
}
