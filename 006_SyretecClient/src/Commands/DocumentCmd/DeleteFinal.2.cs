/*
 * Permanently deletes one document. The entity comes from an IDEL_DocumentViewModel resolved by
 * the base class from the entity source and path. Unlike the plain delete, it uses the
 * DEL_DOCUMENT_DELETE command ID and calls the service's final-delete operation. It does not
 * override availability, so only the base class decides when the command can run, and a failed
 * server result is raised as an exception.
 */
using System ;
using System.Threading.Tasks ;
using Syretec.Client.Command ;
using Syretec.Client.Composition ;
using Syretec.Client.EntityViewModels ;
using Syretec.Client.UserMessages ;
using Syretec.Client.ViewModel ;
using Syretec.Client.ViewModels ;
using Syretec.Database.Entities ;
using Syretec.General.Communication ;
using Syretec.General.Messages ;
using Syretec.General.Trace ;
using Syretec.General.UAC ;


namespace Syretec.Client.Commands.DocumentCmd
{
  public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentViewModel>
  {
    /// <summary>
    /// Reuses the delete verb and the delete progress and done messages, with its own name and
    /// description texts.
    /// </summary>
    private static readonly AppCmdData commandData =
      new AppCmdData( "DocumentDeleteFinal"
                    , new CmdVerbDelete()
                    , new CmdDocumentDeleteFinalName()
                    , new CmdDocumentDeleteFinalDescription()
                    , new CmdDeleteInProgress()
                    , new CmdDeleteDone()
                    ) ;

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Dokument endgültig löschen")]
    [UserMessageInfoEn("Delete document (final)")]
    public sealed class CmdDocumentDeleteFinalName : UserMessage
    {
      public CmdDocumentDeleteFinalName() : base()
      {
      }
    }

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Löscht das Dokument endgültig")]
    [UserMessageInfoEn("Deletes the document irrevocally")]
    public sealed class CmdDocumentDeleteFinalDescription : UserMessage
    {
      public CmdDocumentDeleteFinalDescription() : base()
      {
      }
    }

    //============================================================================
    public
     DeleteFinal( IViewModel viewModel
           , object     entitySource
           , string     entitySourcePath
           , bool       closeViewOnSuccess
           )
    : base( viewModel
          , commandData
          , DocMgmtCommandIDs.DEL_DOCUMENT_DELETE
          , entitySource
          , entitySourcePath
          , closeViewOnSuccess
          , false
          , false
          )
    {
    }

    //--------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync( ApplicationEvent evt)
    {
      // Along with the entity ID, the document entity name ID is passed as text next to a false
      // flag, so the generic final-delete data tells the server which kind of entity the ID refers
      // to.
      var data = new EntityDeleteFinalData( false
                                          , SCEntity.ID
                                          , Document.ENTITY_NAME_ID.ToString()
                                          ) ; 

      // Calls DeleteFinalDocument on the document management service, passing the final-delete
      // data.
      var sendResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>( evt, ( um, p) => um.DeleteFinalDocument( p), data) ;
      // Any failed result is turned into an exception, so a document the server did not delete is
      // reported as an error.
      sendResult.Result.ThrowExceptionOnFailed() ;
    }

  } //class DeleteFinal
} //namespace
