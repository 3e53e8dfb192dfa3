using System;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// The client's open session with the server: it knows the session and the rights of the
    /// logged-in user, and calls the server's services on behalf of the commands and view models.
    /// </summary>
    public interface IServerSession
    {
        /// <summary>
        /// True while a session is open.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// Identity of the open session, sent with every request; null while no session is open.
        /// </summary>
        ISessionData SessionData { get; }

        /// <summary>
        /// Rights of the logged-in user per tenant. While no session is open, no command is
        /// allowed.
        /// </summary>
        UserAccessControl UserAccessControl { get; }

        /// <summary>
        /// Raised when a session was opened or closed.
        /// </summary>
        event EventHandler SessionChanged;

        /// <summary>
        /// Takes over the session the server opened for the login.
        /// </summary>
        void SetSession(ApplicationEvent evt, ISessionInitData sessionInitData);

        /// <summary>
        /// Forgets the session after it was closed.
        /// </summary>
        void ClearSession(ApplicationEvent evt);

        /// <summary>
        /// Calls a service function that takes no data and answers with data.
        /// </summary>
        Task<IServerResponse<TResult>> CallServiceAsync<TService, TResult>(ApplicationEvent ev, Func<TService, IClientRequestBase, IServerResponse<TResult>> serverCall)
            where TService : class;

        /// <summary>
        /// Calls a service function that answers without data.
        /// </summary>
        Task<IServerResponseBase> CallServiceAsync<TService, TData>(ApplicationEvent ev, Func<TService, IClientRequest<TData>, IServerResponseBase> serverCall, TData data)
            where TService : class;

        /// <summary>
        /// Calls a service function that answers with data.
        /// </summary>
        Task<IServerResponse<TResult>> CallServiceAsync<TService, TData, TResult>(ApplicationEvent ev, Func<TService, IClientRequest<TData>, IServerResponse<TResult>> serverCall, TData data)
            where TService : class;
    }
}
