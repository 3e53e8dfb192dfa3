/*
 * Deletes one existing document through the document management service. The base class resolves
 * the document view model from the entity source and path. This command sends only that entity's
 * ID and turns a failed server result into an exception. It uses the DOCUMENT_DELETE command ID,
 * and the caller can choose whether the window closes after a successful run.
 */
using System ;
using System.Threading.Tasks ;
using Syretec.Client.Command ;
using Syretec.Client.Composition ;
using Syretec.Client.EntityViewModels ;
using Syretec.Client.UserMessages ;
using Syretec.Client.ViewModel ;
using Syretec.General.Communication ;
using Syretec.General.Messages ;
using Syretec.General.Trace ;
using Syretec.General.UAC ;


namespace Syretec.Client.Commands.DocumentCmd
{
  public class Delete : AppCmdServerEntityExisting<IDocumentViewModel>
  {
    /// <summary>
    /// Static metadata for this command: the delete verb, the name and description texts, and the
    /// delete progress and done messages.
    /// </summary>
    private static readonly AppCmdData commandData =
      new AppCmdData( "DocumentDelete"
                    , new CmdVerbDelete()
                    , new CmdDocumentDeleteName()
                    , new CmdDocumentDeleteDescription()
                    , new CmdDeleteInProgress()
                    , new CmdDeleteDone()
                    ) ;

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Dokument löschen")]
    [UserMessageInfoEn("Delete document")]
    public sealed class CmdDocumentDeleteName : UserMessage
    {
      public CmdDocumentDeleteName() : base()
      {
      }
    }

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Löscht ein bestehendes Dokument")]
    [UserMessageInfoEn("Deletes an existing document")]
    public sealed class CmdDocumentDeleteDescription : UserMessage
    {
      public CmdDocumentDeleteDescription() : base()
      {
      }
    }

    //============================================================================
    public
     Delete( IViewModel viewModel
           , object     entitySource
           , string     entitySourcePath
           , bool       closeWindowOnSuccess
           )
    : base( viewModel
          , commandData
          , DocMgmtCommandIDs.DOCUMENT_DELETE
          , entitySource
          , entitySourcePath
          , closeWindowOnSuccess
          , false
          , false
          )
    {
    }

    //--------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      // This override adds no condition of its own, so availability depends only on the base
      // class.
      if ( ! base.GetIsAvailable())
        return ( false) ;

      return ( true) ;
    }

    //--------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync( ApplicationEvent evt)
    {
      // Only the document ID goes to the server; no other document fields are sent.
      var data = new EntityDeleteData( id: SCEntity.ID) ; 

      // Calls DeleteDocument on the document management service and passes the delete data as the
      // parameter.
      var sendResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>( evt, ( um, p) => um.DeleteDocument( p), data) ;
      // Any failed result is raised as an exception instead of being ignored.
      sendResult.Result.ThrowExceptionOnFailed() ;
    }

  } //class Delete
} //namespace
