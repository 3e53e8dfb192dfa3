using System;
using System.Threading.Tasks;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Session of a client in the same process as the server: the login is checked by the login
    /// validator, the rights of the user are kept with the session, and the client is reached through
    /// the callback <typeparamref name="TCallback"/>.
    /// </summary>
    public class InProcServSessionBase<TCallback> : IServerSession
    {
        private readonly ILoginDataValidator loginDataValidator;

        public InProcServSessionBase(long id, ILoginDataValidator loginDataValidator, TCallback callBack)
        {
            this.ID = id;
            this.loginDataValidator = loginDataValidator ?? throw new ArgumentNullException(nameof(loginDataValidator));
            this.Callback = callBack;
        }

        public long ID { get; }

        /// <summary>
        /// Given at login; a request must name it together with the ID.
        /// </summary>
        public Guid Token { get; private set; }

        public bool IsOpen { get; private set; }

        public UserAccessControl UserAccessControl { get; private set; }

        public TCallback Callback { get; }

        /// <summary>
        /// Checks the login and opens the session; the answer carries the session data the client
        /// sends with every request, and the credentials of the user.
        /// </summary>
        public Task<ISessionInitData> OpenSessionAsync(ApplicationEvent evt, ILoginData loginData)
        {
            IUserCredentials credentials = this.loginDataValidator.ValidateLogin(evt, loginData);

            this.UserAccessControl = new UserAccessControl(credentials);
            this.Token = Guid.NewGuid();
            this.IsOpen = true;

            ISessionInitData initData = new SessionInitData(this.CreateSessionData(), credentials);
            return Task.FromResult(initData);
        }

        public Task<ISessionData> KeepAliveAsync(ApplicationEvent evt)
        {
            this.EnforceOpen();
            return Task.FromResult(this.CreateSessionData());
        }

        /// <summary>
        /// Switches the administrative rights on or off; refused for a user who may not be an
        /// administrator.
        /// </summary>
        public Task<IUserCredentials> SetAdministrativeRightsAsync(ApplicationEvent evt, IAdminData adminData)
        {
            if (adminData == null)
            {
                throw new ArgumentNullException(nameof(adminData));
            }

            this.EnforceOpen();
            this.UserAccessControl = UserAccessControl.CreateUacWithAdmin(this.UserAccessControl, adminData.IsAdmin);

            IUserCredentials credentials = this.UserAccessControl.CreateUserCredentials();
            return Task.FromResult(credentials);
        }

        public void Close(ApplicationEvent evt)
        {
            this.IsOpen = false;
            this.UserAccessControl = null;
        }

        private ISessionData CreateSessionData()
        {
            return new SessionData(this.ID, this.Token);
        }

        private void EnforceOpen()
        {
            if (!this.IsOpen)
            {
                throw new UserMessageException(new SessionNotOpen(this.ID));
            }
        }
    }
}
