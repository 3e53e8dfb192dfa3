using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Composition;
using Syretec.Client.Config;
using Syretec.Client.Navigation;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Functions;
using Syretec.General.Trace;

namespace Syretec.Tests.Client.Commands
{
    /// <summary>
    /// The client as the App starts it: <see cref="DocMgmtInitializer"/> fills one container with
    /// the client and the server, starts the in-process server, opens the session and loads the
    /// shared lists. Only what needs a screen is left out: the splash screen and the main window.
    /// The server works on a new database file.
    /// </summary>
    internal sealed class TestClient : DocMgmtInitializer, IDisposable
    {
        public TestClient()
        {
            Initialize(Evt);
        }

        public ApplicationEvent Evt { get; } = ApplicationEventFactory.Instance.NewEvent(nameof(TestClient));

        public IDocMgmtDbContainerDefault OpenDatabase()
            => UIData.Container.GetObject<IDbContainerFactory<IDocMgmtDbContainerDefault>>(Evt).CreateDbContainer();

        /// <summary>
        /// The registrations of <see cref="DocMgmtInitializer"/>, in its order. Reg_ClientBase,
        /// Reg_Client, Reg_ClientStandardControls, Reg_ClientDatabase, Reg_ClientEntityViewModels,
        /// Reg_ClientBaseFunctions, Reg_ClientUserManagement, Reg_DocMgmtClient and
        /// Reg_DocMgmtClientDbGenerated all evaluate the one client assembly; here it is
        /// evaluated at the same places, leaving out the register methods that need WPF.
        /// </summary>
        protected override void RegisterServices(IGenericContainer c)
        {
            Reg_GeneralStandard.Register(c);
            Reg_GeneralDbGenerated.Register(c);
            Reg_DatabaseCommon.Register(c);

            RegisterClientWithoutWpf(c);
            Reg_ResourceData.Register(c);

            Reg_DocMgmtGeneral.Register(c);
            Reg_DocMgmtGeneralDbGenerated.Register(c);
            RegisterClientWithoutWpf(c);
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

        /// <summary>
        /// ContainerHelper.EvaluateContainerRegistrationInfoInAssembly for the client assembly,
        /// except that a register method which cannot run because a WPF assembly is missing is
        /// left out.
        /// </summary>
        private static void RegisterClientWithoutWpf(IGenericContainer c)
        {
            Assembly client = typeof(UIData).Assembly;
            Type[] types;
            try
            {
                types = client.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            foreach (Type type in types.Where(t => t.IsDefined(typeof(ContainerRegistrationInfoClassAttribute), false)))
            {
                var methods = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .Where(m => m.IsDefined(typeof(ContainerRegisterMethodAttribute), false));
                foreach (MethodInfo method in methods)
                {
                    try
                    {
                        method.Invoke(null, new object[] { c });
                    }
                    catch (TargetInvocationException ex) when (IsMissingWpf(ex.InnerException))
                    {
                        // A view type or control: not needed without a screen.
                    }
                    catch (TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                }
            }
        }

        private static bool IsMissingWpf(Exception ex)
        {
            for (; ex != null; ex = ex.InnerException)
            {
                if (ex is FileNotFoundException notFound && notFound.FileName != null
                    && (notFound.FileName.StartsWith("PresentationFramework", StringComparison.Ordinal)
                        || notFound.FileName.StartsWith("PresentationCore", StringComparison.Ordinal)
                        || notFound.FileName.StartsWith("WindowsBase", StringComparison.Ordinal)
                        || notFound.FileName.StartsWith("System.Xaml", StringComparison.Ordinal)))
                    return true;
                if (ex is TypeLoadException typeLoad && typeLoad.TypeName != null && typeLoad.TypeName.StartsWith("System.Windows.", StringComparison.Ordinal))
                    return true;
            }
            return false;
        }

        protected override async Task PrepareOpenServerSessionAsync(ApplicationEvent evt)
        {
            // Before the server starts, so that it creates the database anew.
            string path;
            using (var db = (DbContext)OpenDatabase())
                path = db.Database.GetDbConnection().DataSource;
            File.Delete(path);

            await base.PrepareOpenServerSessionAsync(evt).ConfigureAwait(false);
        }

        protected override ISplashScreen ShowSplashScreen(ApplicationEvent evt) => null;

        protected override void OpenMainWindow(ApplicationEvent evt)
        {
        }

        public void Dispose()
        {
            Close(Evt);
            SqliteConnection.ClearAllPools();
        }
    }
}
