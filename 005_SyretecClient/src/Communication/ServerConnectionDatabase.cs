/*
 * Tracks the client's connection to a database server through Disconnected, Connecting, Connected
 * and Disconnecting as sessions open and close. Opening logs in through the session service,
 * passes the returned session data to the server session object taken from the service provider,
 * and then reports changed user rights. Closing clears that session and ends in Disconnected even
 * when the server calls fail. Server callbacks for entity changes and close requests are read from
 * their request classes and raised again through the creation-thread dispatcher. One lock guards
 * the state field, and events are raised outside it.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Threading;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Connection of the client to a database server through its session service. It hands the
    /// session the server opened to the server session object of the client and passes the
    /// callbacks of the server on to the client, on the thread that created the connection.
    /// </summary>
    /// <typeparam name="TSessionService">Session service of the server</typeparam>
    public abstract class ServerConnectionDatabase<TSessionService>
        : IServerConnection, ISessionServiceCallbackDatabase, IDatabaseServerCallbackHandler
        where TSessionService : class, ISessionService
    {
        /// <summary>
        /// Class reference for the trace method entries of this type.
        /// </summary>
        private static readonly Type ThisClass = typeof(ServerConnectionDatabase<TSessionService>);

        /// <summary>
        /// Lazy, so the session service is first resolved when SessionService is read, not when the
        /// connection is constructed.
        /// </summary>
        private readonly Lazy<TSessionService> sessionService;
        private readonly IServiceProvider serviceProvider;
        /// <summary>
        /// Resolved at the first entity-change callback, not at construction.
        /// </summary>
        private readonly Lazy<IEntityEventProcessor> entityEventProcessor;
        private readonly CreationThreadDispatcher dispatcher;
        /// <summary>
        /// Guards only the state field; State and SetState are the only members that take it.
        /// </summary>
        private readonly object syncRoot = new object();

        private ConnectionState state = ConnectionState.Disconnected;
        /// <summary>
        /// Keeps the ConnectionLost handler from being added again when OpenSessionAsync runs once
        /// more after a failed or closed session; the handler is never removed.
        /// </summary>
        private bool connectionLostSubscribed;

        protected ServerConnectionDatabase(
            Lazy<TSessionService> sessionService,
            IServiceProvider serviceProvider,
            Lazy<IEntityEventProcessor> entityEventProcessor,
            CreationThreadDispatcher dispatcher)
        {
            this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            this.entityEventProcessor = entityEventProcessor ?? throw new ArgumentNullException(nameof(entityEventProcessor));
            this.dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
        }

        protected TSessionService SessionService => sessionService.Value;

        protected CreationThreadDispatcher Dispatcher => dispatcher;

        /// <summary>
        /// The session object the commands and view models call the server through.
        /// </summary>
        protected IServerSession ServerSession
            => serviceProvider.GetService(typeof(IServerSession)) as IServerSession
               ?? throw new InvalidOperationException("The client has no server session object.");

        #region IServerConnection

        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        public event EventHandler<UserAccessControlChangedEventArgs> UserAccessControlChanged;

        /// <summary>
        /// Read under the lock so a reader on another thread sees the value SetState last wrote.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                lock (syncRoot)
                    return state;
            }
        }

        public async Task OpenSessionAsync(ApplicationEvent evt, ILoginData loginData)
        {
            if (loginData == null)
                throw new ArgumentNullException(nameof(loginData));

            var method = new TraceMethodRef(this, ThisClass, nameof(OpenSessionAsync));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                // The ConnectionLost subscription is made before the first server call, so losing
                // the connection during login also resets the state.
                SetState(evt, ConnectionState.Connecting);
                SubscribeConnectionLost();

                IServerResponse<ISessionInitData> response = await SessionService
                    .OpenSessionAsync(new SessionClientRequest<ILoginData>(evt, loginData)).ConfigureAwait(true);

                // A failed login comes back as a failed result, not as an exception.
                response.Result.ThrowExceptionOnFailed();
                // A successful result that carries no data still throws, and the catch below then
                // turns the state back to Disconnected.
                ISessionInitData initData = response.Data
                    ?? throw new InvalidOperationException("The server opened a session without session data.");

                ServerSession.SetSession(evt, initData);
                SetState(evt, ConnectionState.Connected);
                // Raised only after the state is Connected, so handlers that check the rights find
                // an open session.
                UserAccessControlChanged?.Invoke(this, new UserAccessControlChangedEventArgs(evt));
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                // Every failure, a refused login included, returns the state from Connecting to
                // Disconnected before rethrowing, so a later OpenSessionAsync starts from the same
                // state.
                SetState(evt, ConnectionState.Disconnected);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        public async Task SetAdministrativeRightsAsync(ApplicationEvent evt, IAdminData adminData)
        {
            // Throws while Connecting or Disconnecting as well; this method never changes the
            // state itself.
            EnsureConnected();

            IServerResponse<IUserCredentials> response = await SessionService
                .SetAdministrativeRightsAsync(new SessionClientRequest<IAdminData>(evt, adminData)).ConfigureAwait(true);
            response.Result.ThrowExceptionOnFailed();

            IServerSession session = ServerSession;
            // Keeps the session data of the open session and replaces only the credentials with
            // those the server returned.
            session.SetSession(evt, new SessionInitData(session.SessionData, response.Data));
            UserAccessControlChanged?.Invoke(this, new UserAccessControlChangedEventArgs(evt));
        }

        public async Task CloseSessionAsync(ApplicationEvent evt)
        {
            // Only Disconnected returns early; a connection still in Connecting or Disconnecting
            // goes through the close steps.
            if (State == ConnectionState.Disconnected)
                return;

            var method = new TraceMethodRef(this, ThisClass, nameof(CloseSessionAsync));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                SetState(evt, ConnectionState.Disconnecting);
                // CloseAsync ends the session on the server and DisposeConnectionAsync then
                // releases the connection; when CloseAsync throws, DisposeConnectionAsync is
                // skipped.
                await SessionService.CloseAsync(new SessionClientRequestBase(evt)).ConfigureAwait(true);
                await SessionService.DisposeConnectionAsync(evt).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                // The session is gone for the client either way; the server cleans up its side.
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
            }
            finally
            {
                // Runs whether or not the server calls failed; their exceptions are only traced,
                // so server errors never reach the caller.
                ServerSession.ClearSession(evt);
                SetState(evt, ConnectionState.Disconnected);
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        #endregion

        #region ISessionServiceCallbackDatabase

        public Task OnEntitiesChangedAsync(IServerRequest<IEntityChangeLogListData> request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            ApplicationEvent evt = CreateApplicationEvent(request);
            // A request of another class gives null changes, and EntityEventProcessor drops a null
            // report like an empty one.
            IEntityChangeLogListData changes = (request as ServerRequest<IEntityChangeLogListData>)?.Data;
            // The application event is created on the calling thread; the processor itself then
            // runs through the dispatcher.
            return dispatcher.InvokeAsync(() => entityEventProcessor.Value.ProcessEntitiesChangedAsync(evt, changes));
        }

        public Task OnRequestCloseAsync(IServerRequest<IRequestCloseClientData> request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            ApplicationEvent evt = CreateApplicationEvent(request);
            // A request without data, or with data of another class than RequestCloseClientData,
            // gives 0 remaining seconds.
            int remainingSeconds = ((request as ServerRequest<IRequestCloseClientData>)?.Data as RequestCloseClientData)?.RemainingSeconds ?? 0;
            return dispatcher.InvokeAsync(() => CloseRequested?.Invoke(this, new ServerRequestCloseEventArgs(evt, remainingSeconds)));
        }

        /// <summary>
        /// The event of the request continues the event of the server; the interfaces of a request
        /// carry nothing, so the event is read from the request class the server sends.
        /// </summary>
        private static ApplicationEvent CreateApplicationEvent(IServerRequestBase request)
            => (request as ServerRequestBase)?.ApplicationEvent?.CreateApplicationEvent() ?? Tracer.Instance.GenericEvent;

        #endregion

        #region IDatabaseServerCallbackHandler

        public event EventHandler<ServerRequestCloseEventArgs> CloseRequested;

        #endregion

        private void EnsureConnected()
        {
            // Connecting and Disconnecting both count as not connected here.
            if (State != ConnectionState.Connected)
                throw new InvalidOperationException("There is no open session with the server.");
        }

        private void SubscribeConnectionLost()
        {
            if (connectionLostSubscribed)
                return;

            SessionService.ConnectionLost += OnConnectionLost;
            connectionLostSubscribed = true;
        }

        /// <summary>
        /// The lost connection carries no request, so the generic event is used; the session is
        /// cleared locally without any call to the server.
        /// </summary>
        private void OnConnectionLost(object sender, EventArgs e)
        {
            ApplicationEvent evt = Tracer.Instance.GenericEvent;
            ServerSession.ClearSession(evt);
            SetState(evt, ConnectionState.Disconnected);
        }

        private void SetState(ApplicationEvent evt, ConnectionState newState)
        {
            ConnectionState oldState;
            lock (syncRoot)
            {
                oldState = state;
                // Setting the current state again raises nothing; for example, OnConnectionLost
                // after CloseSessionAsync has already set Disconnected stays silent.
                if (oldState == newState)
                    return;
                state = newState;
            }
            // Raised after the lock is released, with the old and new state taken inside it, so
            // handlers can read State without waiting on the lock.
            ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(evt, oldState, newState));
        }
    }
}
