/*
 * Permanently deletes the documents in a bound entity list in one server call, after the user
 * confirms. The list comes from the entity list source and path, resolved by the base class.
 * Before sending, the IDs are filtered by the user's permission for DEL_DOCUMENT_DELETE in each
 * item's tenant, so one request can cover several tenants. A failed server result is raised as an
 * exception.
 */
using System ;
using System.Collections.Generic ;
using System.Linq ;
using System.Threading.Tasks ;
using Syretec.Client.Command ;
using Syretec.Client.Composition ;
using Syretec.Client.UserMessages ;
using Syretec.Client.ViewModels ;
using Syretec.Client.ViewModel ;
using Syretec.General.Communication ;
using Syretec.General.Messages ;
using Syretec.General.Trace ;
using Syretec.General.UAC ;


namespace Syretec.Client.Commands.DocumentCmd
{
  public class DeleteFinalAll : AppCmdServerEntityListBase
  {
    private static readonly AppCmdData commandData =
      new AppCmdData( "DocumentDeleteFinalAll"
                    , new CmdVerbDelete()
                    , new CmdDocumentDeleteFinalAllName()
                    , new CmdDocumentDeleteFinalAllDescription()
                    , new CmdDeleteInProgress()
                    , new CmdDeleteDone()
                    ) ;

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Dokumente endgültig löschen")]
    [UserMessageInfoEn("Delete documents (final)")]
    public sealed class CmdDocumentDeleteFinalAllName : UserMessage
    {
      public CmdDocumentDeleteFinalAllName() : base()
      {
      }
    }

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Löscht die Dokumente endgültig")]
    [UserMessageInfoEn("Deletes the documents irrevocally")]
    public sealed class CmdDocumentDeleteFinalAllDescription : UserMessage
    {
      public CmdDocumentDeleteFinalAllDescription() : base()
      {
      }
    }

    //============================================================================
    public
     DeleteFinalAll( IViewModel viewModel
                   , object     entityListSource
                   , string     entityListSourcePath
                   )
    : base( viewModel
          , commandData
          , DocMgmtCommandIDs.DEL_DOCUMENT_DELETE
          , entityListSource
          , entityListSourcePath
          )
    {
    }

    //--------------------------------------------------------------------------
    protected override bool ConfirmCommandExecution()
    {
      // AskQuestion returns a nullable bool; a null answer, such as a dismissed question, counts
      // as "no" and the command does not run.
      return ( UIData.Navigation.AskQuestion( new AskReallyDeleteAllEntries(), false)) ?? false;
    }

    //--------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync( ApplicationEvent evt)
    {
      // Items in tenants where DEL_DOCUMENT_DELETE is not allowed are skipped without notice. If 5
      // items span tenants A and B and only A allows the command, only A's IDs are sent. If no
      // tenant allows it, an empty list is still sent.
      var IDs = new List<long>(   from item in SCEntityList.EntityItems
                                                                where UIData.ServerSession.UserAccessControl.IsAllowedCommand( item.TenantID, DocMgmtCommandIDs.DEL_DOCUMENT_DELETE)
                                                                select item.ID
                                ) ; 

      // Only the IDs are sent; the list is handed to the data object as built, with no check for
      // duplicates.
      var data = new EntityDeleteManyData( IDs) ; 

      // Calls DeleteFinalManyDocuments with the whole ID list in a single request, not one call
      // per item.
      var sendResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>( evt, ( um, p) => um.DeleteFinalManyDocuments( p), data) ;
      // Any failed result is raised as an exception after the call.
      sendResult.Result.ThrowExceptionOnFailed() ;
    }

  } //class DeleteFinalAll
} //namespace
