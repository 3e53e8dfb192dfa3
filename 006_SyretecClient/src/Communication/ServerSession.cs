using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Session of the client with the server. The service functions are reached through the
    /// service descriptors registered in the container; every request carries the event of the
    /// user action and the data of the open session. The call runs on a worker thread, but on a
    /// thread with a synchronization context (the UI thread) it runs on the calling thread: the
    /// view models wait there for their loads (Task.Wait), which would keep a call that returns
    /// to that thread from ever ending.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class ServerSession : IServerSession
    {
        private readonly Lazy<IServiceDescriptor[]> serviceDescriptors;

        private readonly object sessionLock = new object();
        private ISessionData sessionData;
        private UserAccessControl userAccessControl = new UserAccessControl();

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            // One session for the whole client.
            c.RegisterSingletonWithInterface<IServerSession, ServerSession>();
        }

        /// <summary>
        /// The descriptors are registered by name, so they are resolved as an array of all named
        /// registrations; lazily, so that services registered after the session are found too.
        /// </summary>
        public ServerSession(Lazy<IServiceDescriptor[]> serviceDescriptors)
        {
            this.serviceDescriptors = serviceDescriptors ?? throw new ArgumentNullException(nameof(serviceDescriptors));
        }

        public event EventHandler SessionChanged;

        public bool IsOpen
        {
            get
            {
                lock (sessionLock)
                    return sessionData != null;
            }
        }

        public ISessionData SessionData
        {
            get
            {
                lock (sessionLock)
                    return sessionData;
            }
        }

        public UserAccessControl UserAccessControl
        {
            get
            {
                lock (sessionLock)
                    return userAccessControl;
            }
        }

        public void SetSession(ApplicationEvent evt, ISessionInitData sessionInitData)
        {
            if (sessionInitData == null)
                throw new ArgumentNullException(nameof(sessionInitData));
            if (sessionInitData.Session == null || sessionInitData.Credentials == null)
                throw new ArgumentException("The session data and the credentials of the session are needed.", nameof(sessionInitData));

            // The rights are built before anything is changed, so bad credentials leave the old
            // state in place.
            var uac = new UserAccessControl(sessionInitData.Credentials);

            lock (sessionLock)
            {
                sessionData = sessionInitData.Session;
                userAccessControl = uac;
            }

            Tracer.Instance.TraceInfo(evt, new TraceMethodRef(this, ThisClass, nameof(SetSession)), "Session opened for user {0}", uac.User.UserName);
            SessionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearSession(ApplicationEvent evt)
        {
            lock (sessionLock)
            {
                sessionData = null;
                userAccessControl = new UserAccessControl();
            }

            Tracer.Instance.TraceInfo(evt, new TraceMethodRef(this, ThisClass, nameof(ClearSession)), "Session closed");
            SessionChanged?.Invoke(this, EventArgs.Empty);
        }

        public async Task<IServerResponse<TResult>> CallServiceAsync<TService, TResult>(ApplicationEvent ev, Func<TService, IClientRequestBase, IServerResponse<TResult>> serverCall)
            where TService : class
        {
            if (serverCall == null)
                throw new ArgumentNullException(nameof(serverCall));

            return await CallAsync<TService, IClientRequestBase, IServerResponse<TResult>>(ev, serverCall, request => request, nameof(CallServiceAsync)).ConfigureAwait(true);
        }

        public async Task<IServerResponseBase> CallServiceAsync<TService, TData>(ApplicationEvent ev, Func<TService, IClientRequest<TData>, IServerResponseBase> serverCall, TData data)
            where TService : class
        {
            if (serverCall == null)
                throw new ArgumentNullException(nameof(serverCall));

            return await CallAsync<TService, IClientRequest<TData>, IServerResponseBase>(ev, serverCall, request => new ClientRequest<TData>(request.ApplicationEvent, request.SessionData, data), nameof(CallServiceAsync)).ConfigureAwait(true);
        }

        public async Task<IServerResponse<TResult>> CallServiceAsync<TService, TData, TResult>(ApplicationEvent ev, Func<TService, IClientRequest<TData>, IServerResponse<TResult>> serverCall, TData data)
            where TService : class
        {
            if (serverCall == null)
                throw new ArgumentNullException(nameof(serverCall));

            return await CallAsync<TService, IClientRequest<TData>, IServerResponse<TResult>>(ev, serverCall, request => new ClientRequest<TData>(request.ApplicationEvent, request.SessionData, data), nameof(CallServiceAsync)).ConfigureAwait(true);
        }

        /// <summary>
        /// Builds the request from the event and the open session, calls the service (on a worker
        /// thread unless the caller has a synchronization context) and traces the call. A response
        /// that is missing counts as an error of the service.
        /// </summary>
        private async Task<TResponse> CallAsync<TService, TRequest, TResponse>(ApplicationEvent ev, Func<TService, TRequest, TResponse> serverCall, Func<ClientRequestBase, TRequest> createRequest, string methodName)
            where TService : class
            where TResponse : class, IServerResponseBase
        {
            var method = new TraceMethodRef(this, ThisClass, methodName);
            Exception resultEx = null;

            try
            {
                Tracer.Instance.TraceBeginFct(ev, method);

                TService service = GetService<TService>();
                TRequest request = createRequest(new ClientRequestBase(ev, SessionData));

                TResponse response = SynchronizationContext.Current == null
                    ? await Task.Run(() => serverCall(service, request)).ConfigureAwait(true)
                    : serverCall(service, request);
                if (response == null)
                    throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "The service {0} gave no response.", typeof(TService).Name));

                if (response.Result != null && response.Result.Result != FunctionResult.Succeeded)
                    Tracer.Instance.TraceWarning(ev, method, "{0} failed: {1}", typeof(TService).Name, response.Result);

                return response;
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(ev, method, ex);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(ev, method, resultEx);
            }
        }

        /// <summary>
        /// Finds the service of the contract among the registered descriptors.
        /// </summary>
        private TService GetService<TService>()
            where TService : class
        {
            IServiceDescriptor descriptor = serviceDescriptors.Value.FirstOrDefault(d => d.ServiceType == typeof(TService))
                ?? serviceDescriptors.Value.FirstOrDefault(d => typeof(TService).IsAssignableFrom(d.ServiceType));

            if (descriptor == null)
                throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "No service is registered for {0}.", typeof(TService).Name));

            return (TService)descriptor.Service;
        }

        private static readonly Type ThisClass = typeof(ServerSession);
    }
}
