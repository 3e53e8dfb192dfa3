using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Server.Communication;
using Syretec.Server.ServerProcessing;

namespace Syretec.Tests.Server
{
    /// <summary>
    /// The in-process server as the App starts it: a container filled by the server half of
    /// DocMgmtInitializer.RegisterServices (the same Reg_* calls in the same order, without the
    /// client ones), then IServerProcess.InitializeServer and StartServer. The login validator of
    /// the App is wrapped, so a test can open a session with fewer rights (OpenSessionWithRights).
    /// </summary>
    internal sealed class InProcessServer : IDisposable
    {
        private IServerProcess serverProcess;

        public InProcessServer()
        {
            Reg_GeneralStandard.Register(Container);
            Reg_GeneralDbGenerated.Register(Container);
            Reg_DatabaseCommon.Register(Container);

            Reg_ResourceData.Register(Container);

            Reg_DocMgmtGeneral.Register(Container);
            Reg_DocMgmtGeneralDbGenerated.Register(Container);
            Reg_DocMgmtResourceData.Register(Container);

            Reg_ServerBase.Register(Container);
            Reg_ServerEfcoreStandard.Register(Container);
            Reg_ServerDbGenerated.Register(Container);
            Reg_DatabaseServer.Register(Container);
            Reg_DocMgmtServerDbGenerated.Register(Container);
            Reg_DocMgmtServerBase.Register(Container);

            Reg_DocMgmtServerSqlite.Register(Container);
            Reg_DocMgmtApp.Register(Container);

            Container.RegisterInstance<UserManagementDbInitData>(DocMgmtDbInitData.SimpleUserMgmtDbInitData);
            Container.RegisterInstance<ILoginDataValidator>(new LoginWithRights(Get<ILoginDataValidator>(), this));
        }

        /// <summary>
        /// Null: a login gets the rights the login validator of the App gives (administrator).
        /// </summary>
        private long[] allowedCommandIds;

        public UnityContainerWrapper Container { get; } = new UnityContainerWrapper();

        public ApplicationEvent Evt { get; } = ApplicationEventFactory.Instance.NewEvent(nameof(InProcessServer));

        public T Get<T>() => Container.GetObject<T>(Evt);

        /// <summary>
        /// The file of the database, under the temporary data folder of the tests.
        /// </summary>
        public string DatabasePath
        {
            get
            {
                using var db = (DbContext)Get<IDbContainerFactory<IDocMgmtDbContainerDefault>>().CreateDbContainer();
                return db.Database.GetDbConnection().DataSource;
            }
        }

        public IDocMgmtDbContainerDefault OpenDatabase() => Get<IDbContainerFactory<IDocMgmtDbContainerDefault>>().CreateDbContainer();

        public void Start()
        {
            serverProcess = Get<IServerProcess>();
            serverProcess.InitializeServer(Evt);
            serverProcess.StartServer(Evt);
        }

        /// <summary>
        /// Opens a session with the login of the running process, as the client does.
        /// </summary>
        public IServerResponse<ISessionInitData> OpenSession()
        {
            return Get<ISessionService>().OpenSessionAsync(new SessionClientRequest<ILoginData>(Evt, LoginInfo.GetCurrentLoginData())).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts the server on a new database and opens a session; the request data carries it.
        /// </summary>
        public ISessionData StartWithSession()
        {
            File.Delete(DatabasePath);
            Start();
            var response = OpenSession();
            response.Result.ThrowExceptionOnFailed();
            return ((SessionInitData)response.Data).Session;
        }

        /// <summary>
        /// Opens a new session (the current one is closed) for a user who is no administrator and
        /// may run only the commands <paramref name="commandIds"/>, in every tenant.
        /// </summary>
        public ISessionData OpenSessionWithRights(params string[] commandIds)
        {
            allowedCommandIds = commandIds.Select(long.Parse).ToArray();
            var response = OpenSession();
            response.Result.ThrowExceptionOnFailed();
            return ((SessionInitData)response.Data).Session;
        }

        public ClientRequest<T> Request<T>(ISessionData session, T data) => new ClientRequest<T>(Evt, session, data);

        public void Dispose()
        {
            serverProcess?.StopServer(Evt);
            Container.Dispose();
            SqliteConnection.ClearAllPools();
        }

        /// <summary>
        /// The login validator of the App; after OpenSessionWithRights the user it lets in is no
        /// administrator and has only the allowed commands.
        /// </summary>
        private sealed class LoginWithRights(ILoginDataValidator appValidator, InProcessServer server) : ILoginDataValidator
        {
            public IUserCredentials ValidateLogin(ApplicationEvent evt, ILoginData loginData)
            {
                IUserCredentials credentials = appValidator.ValidateLogin(evt, loginData);
                if (server.allowedCommandIds == null)
                    return credentials;

                return new UserCredentials(credentials.User, credentials.Machine, false, credentials.TenantUserCredentials
                    .Select(t => new TenantUserCredentials(t.Tenant, false, Array.Empty<long>(), server.allowedCommandIds)).ToList());
            }
        }
    }
}
