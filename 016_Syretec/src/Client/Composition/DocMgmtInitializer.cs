/*
 * Sets up a client that runs its server in the same process. RegisterServices fills the container
 * and CreateContainer supplies the container wrapper. PrepareOpenServerSessionAsync resolves the
 * server process, then initializes and starts it on a pool thread, and CloseData stops it. The
 * serverProcess field carries the resolved server from session preparation to closing. It stays
 * null until preparation has run, so the null-conditional calls make closing harmless before then.
 */
using Syretec.Client.Config;
using Syretec.Composition;
using Syretec.Database.Functions;
using Syretec.General.Trace;
using Syretec.Server.ServerProcessing;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.Composition
{
    public class DocMgmtInitializer : DocMgmtClientInitializerBase
    {
        private IServerProcess serverProcess;

        private void InitAndStartServer(ApplicationEvent evt)
        {
            // Initialization runs before start, and both calls are skipped while serverProcess is
            // null.
            serverProcess?.InitializeServer(evt);
            serverProcess?.StartServer(evt);
        }

        protected override IGenericContainer CreateContainer()
        {
            return new UnityContainerWrapper();
        }

        protected override async Task PrepareOpenServerSessionAsync(ApplicationEvent evt)
        {
            // The base preparation is awaited before the server process is resolved;
            // ConfigureAwait(true) resumes on the captured context, such as the UI thread.
            await base.PrepareOpenServerSessionAsync(evt).ConfigureAwait(true);
            serverProcess = UIData.Container.GetObject<IServerProcess>(evt);
            // Task.Run moves the blocking init-and-start work off the calling thread, and the
            // await resumes on the captured context afterwards.
            await Task.Run(() => InitAndStartServer(evt)).ConfigureAwait(true);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
            // The server is stopped only after the base close has finished.
            serverProcess?.StopServer(evt);
        }

        /// <summary>
        /// Registers the general, client, document-management, server and SQLite modules in that
        /// order, then the user-management init data and the stand-alone UI configuration.
        /// </summary>
        protected override void RegisterServices(IGenericContainer c)
        {
            Reg_GeneralStandard.Register(c);
            Reg_GeneralDbGenerated.Register(c);
            Reg_DatabaseCommon.Register(c);

            Reg_ClientBase.Register(c);
            Reg_Client.Register(c);
            Reg_ClientStandardControls.Register(c);
            Reg_ResourceData.Register(c);
            Reg_ClientDatabase.Register(c);
            Reg_ClientEntityViewModels.Register(c);
            Reg_ClientBaseFunctions.Register(c);
            Reg_ClientUserManagement.Register(c);

            Reg_DocMgmtGeneral.Register(c);
            Reg_DocMgmtGeneralDbGenerated.Register(c);
            Reg_DocMgmtClient.Register(c);
            Reg_DocMgmtClientDbGenerated.Register(c);
            Reg_DocMgmtResourceData.Register(c);

            Reg_ServerBase.Register(c);
            Reg_ServerEfcoreStandard.Register(c);
            Reg_ServerDbGenerated.Register(c);
            Reg_DatabaseServer.Register(c);
            Reg_DocMgmtServerDbGenerated.Register(c);
            Reg_DocMgmtServerBase.Register(c);

            Reg_DocMgmtServerSqlite.Register(c);
            Reg_DocMgmtApp.Register(c);

            c.RegisterInstance<UserManagementDbInitData>(DocMgmtDbInitData.SimpleUserMgmtDbInitData);
            c.RegisterSingletonWithInterface<IUIConfig, UIConfigStandAlone>();
        }
    }
}
