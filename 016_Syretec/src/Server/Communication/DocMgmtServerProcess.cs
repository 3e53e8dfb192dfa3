/*
 * Binds the document management server process base to the default database container type and
 * registers it as the IServerProcess singleton that the client initializer resolves and starts.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Functions;
using Syretec.Database.ServerProcessing;
using Syretec.General.UAC;
using Syretec.Server.ServerProcessing;
using System;

namespace Syretec.Server.Communication
{
    [ContainerRegistrationInfoClass]
    internal class DocMgmtServerProcess : ServerProcessDocMgmtBase<IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Every dependency goes to the base unchanged; only the user management init data arrives
        /// directly rather than as a Lazy, which matches the instance the initializer registers.
        /// </summary>
        public DocMgmtServerProcess(Lazy<IUACConfig> uacConfig, 
                               Lazy<ISessionManagerCore> sessionManager,
                               Lazy<IDbManager> dbManager,
                               Lazy<IDatabaseAction<IDocMgmtDbContainerDefault>> databaseAction,
                               UserManagementDbInitData umDbInitData)
            : base(uacConfig, sessionManager, dbManager, databaseAction, umDbInitData)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c)
        {
            c.RegisterSingletonWithInterface<IServerProcess, DocMgmtServerProcess>();
        }
    }
}
