/*
 * Seeds a document-management database with default data for one tenant: five document kinds and a
 * date-time property definition named "Standard" with three ordered patterns. The public method
 * wraps the private static seeding in a local function and hands it, together with tracing
 * details, to the injected database action, which supplies the container the seeding writes to.
 * The seeding stages both sets of rows and then saves them in one call.
 */
using System.Collections.Generic;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Database.Functions
{
   public class DocMgmtDbInit
   {
      #region Constructor

      /// <summary>
      /// Both dependencies are stored as given; DatabaseAction is the one the public
      /// InitializeDatabase runs its work through.
      /// </summary>
      public DocMgmtDbInit (IDatabaseAction<IDocMgmtDbContainerDefault> databaseAction, IUACConfig uacConfig)
      {
         DatabaseAction = databaseAction;
         UACConfig      = uacConfig;
      }
      #endregion

      /// <summary>
      /// Does the actual inserts on the container it is given; every seeded row, patterns included,
      /// carries defaultTenantId so it belongs to that tenant.
      /// </summary>
      private static void InitializeDatabase (ApplicationEvent evt, IDocMgmtDbContainerDefault db, long defaultTenantId)
      {
         DocumentKind[] documentKinds =
           {
              new DocumentKind { Name = "Angebot",     TenantID = defaultTenantId },
              new DocumentKind { Name = "Bericht",     TenantID = defaultTenantId },
              new DocumentKind { Name = "Information", TenantID = defaultTenantId },
              new DocumentKind { Name = "Rechnung",    TenantID = defaultTenantId },
              new DocumentKind { Name = "Vertrag",     TenantID = defaultTenantId },
           };
         // AddRange only stages the five kinds; nothing reaches the database until SaveChanges at
         // the end of this method.
         db.DocumentKinds.AddRange (documentKinds);

         // DefaultValueType selects the input-time-based file property date as the default source,
         // and Patterns holds the accepted text formats as child rows.
         var docPropDateTimeStandard = new DocPropDetDateTime
                                          {
                                             Name              = "Standard",
                                             TenantID          = defaultTenantId,
                                             DefaultValueType  = DateTimeDefaultValueType.InputTimeBasedFilePropertyDate,
                                             Patterns          = new List<DocPropDetDateTimePattern>
                                                                    {
                                                                       new DocPropDetDateTimePattern
                                                                       {
                                                                          // Position gives the three patterns a fixed order,
                                                                          // numbered 0, 1 and 2.
                                                                          Position  = 0,
                                                                          Pattern   = "yyyymmdd",
                                                                          TenantID  = defaultTenantId
                                                                       },
                                                                       new DocPropDetDateTimePattern
                                                                       {
                                                                          Position  = 1,
                                                                          Pattern   = "yyyy-mm-dd",
                                                                          TenantID  = defaultTenantId
                                                                    },
                                                                       new DocPropDetDateTimePattern
                                                                       {
                                                                          Position  = 2,
                                                                          Pattern   = "d.m.yy",
                                                                          TenantID  = defaultTenantId
                                                                       },
                                                                    }
                                          };
         db.DocPropDetDateTimes.Add (docPropDateTimeStandard);
         // A single SaveChanges writes everything staged above, the document kinds and the
         // date-time property with its patterns.
         db.SaveChanges ();
      }

      /// <summary>
      /// Public entry point: it does no database work itself but passes performDatabaseAction to
      /// DatabaseAction.Execute along with the tracer, this class's type, the event and the method
      /// name.
      /// </summary>
      public void InitializeDatabase (ApplicationEvent evt, long defaultTenantId)
      {
         // local function call
         void performDatabaseAction (IDocMgmtDbContainerDefault db)
         {
            // The three arguments select the private static overload; the local function captures
            // evt and defaultTenantId so it fits the one-container shape that Execute takes.
            InitializeDatabase (evt, db, defaultTenantId);
         }


         DatabaseAction.Execute (
                                 Tracer.Instance,
                                 ThisClass,
                                 evt,
                                 nameof (InitializeDatabase),
                                 -1,
                                 performDatabaseAction);
      }

      protected IDatabaseAction<IDocMgmtDbContainerDefault> DatabaseAction { get; }
      protected IUACConfig                                  UACConfig      { get; }

      /// <summary>
      /// Type passed to Execute with each call, alongside Tracer.Instance.
      /// </summary>
      static private readonly System.Type ThisClass = typeof (DocMgmtDbInit);
   }
}
