/*
 * Serves session requests for one client through a single current session. Opening closes any
 * previous session, creates a session with a new id from the manager, registers it and logs in.
 * Keep-alive, admin rights and close are forwarded to that session. Each request turns its errors
 * into a failed return value instead of throwing, and is traced under its own application event.
 * Connected reports whether a current session exists.
 */
using Syretec.Client.Communication;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UserMessages;
using Syretec.Server.Communication;
using System;
using System.Threading.Tasks;

namespace Syretec.Server.Communication
{
    internal class DocMgmtSessionService : ISessionService
    {
        private readonly Lazy<DocMgmtSessionManager> sessionManager;
        private readonly Lazy<ILoginDataValidator> loginDataValidator;
        private readonly Lazy<IDatabaseSessionCallbackContract> callback;

        /// <summary>
        /// The only session this service handles; it is null before the first open, after a failed
        /// open and after a successful close.
        /// </summary>
        private DocMgmtSession currentSession;

        public DocMgmtSessionService(Lazy<DocMgmtSessionManager> sessionManager, Lazy<ILoginDataValidator> loginDataValidator, Lazy<IDatabaseSessionCallbackContract> callback)
        {
            this.sessionManager = sessionManager;
            this.loginDataValidator = loginDataValidator;
            this.callback = callback;
        }

        /// <summary>
        /// These properties expose the same Lazy values that the methods read directly.
        /// </summary>
        protected DocMgmtSessionManager SessionManager => sessionManager.Value;
        protected ILoginDataValidator LoginDataValidator => loginDataValidator.Value;
        protected IDatabaseSessionCallbackContract Callback => callback.Value;

        public event EventHandler<EventArgs> ConnectionLost;

        private void CloseCurrentSession(ApplicationEvent evt)
        {
            // Does nothing when no session is open, as on the first open.
            if (currentSession != null)
                currentSession.Close(evt);
        }

        public async Task<IServerResponse<ISessionInitData>> OpenSessionAsync(ISessionClientRequest<ILoginData> request)
        {
            // A fresh application event derived from the request's event ties together this call's
            // trace entries.
            ApplicationEvent evt = request.ApplicationEvent.CreateApplicationEvent();
            var method = new TraceMethodRef(this, ThisClass, nameof(OpenSessionAsync));

            Exception resultEx = null;
            // Starts as success and is replaced only when an exception occurs.
            IFunctionReturnValue result = FunctionReturnValueExt.CreateReturnValueSucceeded();
            ISessionInitData initData = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);

                CloseCurrentSession(evt);

                // The manager hands out the id and keeps the session, so it knows the session
                // before login has run.
                long id = sessionManager.Value.CreateNewId();
                // currentSession is replaced before login runs; a failed login clears it again,
                // so Connected reports false.
                currentSession = new DocMgmtSession(id, loginDataValidator.Value, callback.Value);
                sessionManager.Value.AddSession(currentSession);

                // An exception from login lands in the catch below and becomes a failed result
                // with null init data.
                initData = await currentSession.OpenSessionAsync(evt, request.Data);
            }
            catch (Exception ex)
            {
                currentSession = null;
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                result = FunctionReturnValueExt.CreateReturnValueFailed(new GeneralError(ex));
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            // Success or failure travels in the response, so callers check the result instead of
            // catching.
            return new ServerResponse<ISessionInitData>(result, initData);
        }

        public async Task<IServerResponse<ISessionData>> KeepAliveAsync(ISessionClientRequestBase request)
        {
            ApplicationEvent evt = request.ApplicationEvent.CreateApplicationEvent();
            var method = new TraceMethodRef(this, ThisClass, nameof(KeepAliveAsync));

            Exception resultEx = null;
            ISessionData sessionData = null;
            IFunctionReturnValue result = FunctionReturnValueExt.CreateReturnValueSucceeded();

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);

                // With no open session, currentSession is null; the resulting exception is caught
                // and returned as a failed result.
                sessionData = await currentSession.KeepAliveAsync(evt);
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                result = FunctionReturnValueExt.CreateReturnValueFailed(new GeneralError(ex));
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            return new ServerResponse<ISessionData>(result, sessionData);
        }

        public async Task<IServerResponse<IUserCredentials>> SetAdministrativeRightsAsync(ISessionClientRequest<IAdminData> request)
        {
            ApplicationEvent evt = request.ApplicationEvent.CreateApplicationEvent();
            var method = new TraceMethodRef(this, ThisClass, nameof(SetAdministrativeRightsAsync));

            Exception resultEx = null;
            IUserCredentials userCredentials = null;
            IFunctionReturnValue result = FunctionReturnValueExt.CreateReturnValueSucceeded();

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);

                // Follows the pattern of KeepAliveAsync: the session's answer, or a failed result
                // that carries the exception.
                userCredentials = await currentSession.SetAdministrativeRightsAsync(evt, request.Data);
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                result = FunctionReturnValueExt.CreateReturnValueFailed(new GeneralError(ex));
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            return new ServerResponse<IUserCredentials>(result, userCredentials);
        }

        public Task CloseAsync(ISessionClientRequestBase request)
        {
            ApplicationEvent evt = request.ApplicationEvent.CreateApplicationEvent();
            var method = new TraceMethodRef(this, ThisClass, nameof(CloseAsync));

            Exception resultEx = null;
            IFunctionReturnValue result = FunctionReturnValueExt.CreateReturnValueSucceeded();

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);

                // currentSession is cleared only after Close returns, so a close that throws
                // leaves the service reporting Connected.
                currentSession.Close(evt);
                currentSession = null;
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                FunctionReturnValueExt.CreateReturnValueFailed(new GeneralError(ex));
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            // The close runs synchronously, so the returned task is already complete.
            return Task.CompletedTask;
        }

        public Task DisposeConnectionAsync(ApplicationEvent evt)
        {
            // There is nothing to release here, so the returned task completes at once.
            return Task.CompletedTask;
        }

        /// <summary>
        /// True from the start of OpenSessionAsync until it fails or CloseAsync succeeds.
        /// </summary>
        public bool Connected => currentSession != null;

        private static readonly Type ThisClass = typeof(DocMgmtSessionService);
    }
}
