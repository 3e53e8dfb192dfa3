using System;
using System.Linq;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Server.Communication;
using Syretec.Server.ServerProcessing;

namespace Syretec.Database.ServerProcessing
{
   /// <summary>
   /// Server process of a database server. InitializeServer makes the database on the first start
   /// (IDbManager) and sets up the user management from the init data: the default tenant is looked
   /// up by its name and created when it is missing, and only then is the new database filled with
   /// its initial data (<see cref="InitializeDatabase"/>), so a second start keeps what is stored.
   /// </summary>
   public class ServerProcessDbBase<TDbContainer> : IServerProcess where TDbContainer : class, IDbContainerDefault
   {
      private readonly Lazy<IUACConfig>                   uacConfig;
      private readonly Lazy<ISessionManagerCore>          sessionManager;
      private readonly Lazy<IDbManager>                   dbManager;
      private readonly Lazy<IDatabaseAction<TDbContainer>> databaseAction;
      private bool initialized;

      #region Constructor
      public ServerProcessDbBase
         (
            Lazy<IUACConfig> uacConfig,
            Lazy<ISessionManagerCore> sessionManager,
            Lazy<IDbManager> dbManager,
            Lazy<IDatabaseAction<TDbContainer>> databaseAction,
            UserManagementDbInitData umDbInitData)
      {
         this.uacConfig      = uacConfig      ?? throw new ArgumentNullException (nameof (uacConfig));
         this.sessionManager = sessionManager ?? throw new ArgumentNullException (nameof (sessionManager));
         this.dbManager      = dbManager      ?? throw new ArgumentNullException (nameof (dbManager));
         this.databaseAction = databaseAction ?? throw new ArgumentNullException (nameof (databaseAction));
         UserManagementInitData = umDbInitData ?? throw new ArgumentNullException (nameof (umDbInitData));
      }
      #endregion

      protected IUACConfig                    UACConfig              => this.uacConfig.Value;
      protected ISessionManagerCore           SessionManager         => this.sessionManager.Value;
      protected IDatabaseAction<TDbContainer> DatabaseAction         => this.databaseAction.Value;
      protected UserManagementDbInitData      UserManagementInitData { get; }

      /// <summary>
      /// ID of the default tenant; known after InitializeServer.
      /// </summary>
      public long DefaultTenantID { get; private set; }

      /// <summary>
      /// True between StartServer and StopServer.
      /// </summary>
      public bool IsStarted { get; private set; }

      public void InitializeServer (ApplicationEvent evt)
      {
         var method = new TraceMethodRef (this, ThisClass, nameof (InitializeServer));
         Exception resultEx = null;
         Tracer.Instance.TraceBeginFct (evt, method);
         try
         {
            if (!this.dbManager.Value.ExistsDatabase ())
            {
               Tracer.Instance.TraceInfo (evt, method, "Datenbank existiert nicht und wird angelegt");
               this.dbManager.Value.CreateDatabase ();
            }

            long? tenantId = FindDefaultTenant (evt);
            if (tenantId == null)
            {
               // No default tenant: the user management of this database was never set up, so the
               // database is new and gets its initial data now.
               tenantId = CreateDefaultTenant (evt);
               InitializeDatabase (evt, tenantId.Value);
            }

            DefaultTenantID  = tenantId.Value;
            this.initialized = true;
         }
         catch (Exception ex)
         {
            resultEx = ex;
            Tracer.Instance.TraceException (evt, method, ex);
            throw;
         }
         finally
         {
            Tracer.Instance.TraceEndFct (evt, method, resultEx);
         }
      }

      public void StartServer (ApplicationEvent evt)
      {
         if (!this.initialized)
         {
            throw new InvalidOperationException ($"{nameof (InitializeServer)} must run before {nameof (StartServer)}");
         }

         IsStarted = true;
         Tracer.Instance.TraceInfo (evt, new TraceMethodRef (this, ThisClass, nameof (StartServer)), "Server gestartet");
      }

      /// <summary>
      /// Closes the sessions that are still open.
      /// </summary>
      public void StopServer (ApplicationEvent evt)
      {
         if (!IsStarted)
         {
            return;
         }

         SessionManager.CloseAllSessions (evt);
         IsStarted = false;
         Tracer.Instance.TraceInfo (evt, new TraceMethodRef (this, ThisClass, nameof (StopServer)), "Server gestoppt");
      }

      /// <summary>
      /// Fills a new database with its initial data. This base part sets up the user management
      /// for the default tenant: the database keeps no users or access levels of its own (the user
      /// of the running process logs in with the access level of the init data), so it records the
      /// set-up in the trace.
      /// </summary>
      protected virtual void InitializeDatabase (ApplicationEvent evt, long defaultTenantId)
      {
         var data = UserManagementInitData;
         Tracer.Instance.TraceInfo (evt, new TraceMethodRef (this, ThisClass, nameof (InitializeDatabase)),
                                    "Benutzerverwaltung {0} {1}: Mandant {2} ({3}), Benutzer {4}\\{5} ({6}) auf {7}\\{8}, Sprache {9}, Zugriffsstufen {10}/{11}",
                                    data.ApplicationName, data.ApplicationVersion, defaultTenantId, data.TenantName,
                                    data.UserDomain, data.UserName, data.UserFullName, data.HostDomain, data.HostName,
                                    data.Language, data.AccessLevelUser, data.AccessLevelGuest);
      }

      private long? FindDefaultTenant (ApplicationEvent evt)
      {
         string tenantName = UserManagementInitData.TenantName;
         return DatabaseAction.Execute (Tracer.Instance, ThisClass, evt, nameof (FindDefaultTenant), -1,
                                        db => db.Tenants.Where (t => t.Description == tenantName)
                                                        .OrderBy (t => t.ID)
                                                        .Select (t => (long?) t.ID)
                                                        .FirstOrDefault ());
      }

      private long CreateDefaultTenant (ApplicationEvent evt)
      {
         return DatabaseAction.Execute (Tracer.Instance, ThisClass, evt, nameof (CreateDefaultTenant), -1,
                                        db =>
                                        {
                                           var tenant = new Entities.Tenant { Description = UserManagementInitData.TenantName };
                                           db.Tenants.Add (tenant);
                                           db.SaveChanges ();
                                           return tenant.ID;
                                        });
      }

      private static readonly Type ThisClass = typeof (ServerProcessDbBase<TDbContainer>);
   }
}
