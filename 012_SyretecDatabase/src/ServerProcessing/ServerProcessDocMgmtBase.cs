/*
 * Extends the generic database server process so that database initialization also seeds
 * document-management data. User management is initialized first by the base class, then a
 * DocMgmtDbInit built from the inherited database action and access-control config adds the
 * document defaults for the same tenant.
 */
using System;
using System.Runtime.Loader;
using Syretec.Database.Functions;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Server.Communication;

namespace Syretec.Database.ServerProcessing
{
   public class ServerProcessDocMgmtBase<TDbContainer> : ServerProcessDbBase<TDbContainer> where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      #region Constructor
      public ServerProcessDocMgmtBase
         (
            Lazy<IUACConfig> uacConfig,
            Lazy<ISessionManagerCore> sessionManager,
            Lazy<IDbManager> dbManager,
            Lazy<IDatabaseAction<TDbContainer>> databaseAction,
            UserManagementDbInitData umDbInitData)
         : base (uacConfig, sessionManager, dbManager, databaseAction, umDbInitData)
      {
      }
      #endregion
      /// <summary>
      /// This method fills the database with initial data 
      /// The base method is executed first to initialize the user management.
      /// </summary>
      protected override void InitializeDatabase(ApplicationEvent evt, long defaultTenantId)
      {
         // Initialize user management!
         base.InitializeDatabase (evt, defaultTenantId);

         var checker = new DocMgmtDbInit (DatabaseAction, UACConfig);
         // This runs after the base call, so the tenant named by defaultTenantId is set up before
         // the document rows that refer to it are added.
         checker.InitializeDatabase (evt, defaultTenantId);
      }
   }
}
