/*
 * Adds one keyword, given by its ID, to an existing document through the document management
 * service. The document comes from the entity source and path resolved by the base class. The
 * keyword ID is a public, settable dependency property for whoever drives the command through
 * IAppCmdDocumentAddKeyWord. The command is available only while that ID is positive, and the ID
 * is registered so availability is checked again when it changes. It runs under the DocumentUpdate
 * name and the DOCUMENT_UPDATE command ID and never closes the view on success.
 */
using System ;
using System.Windows ;
using Syretec.Client.Command ;
using Syretec.Client.Composition ;
using Syretec.Client.Controls ;
using Syretec.Client.EntityViewModels ;
using Syretec.Client.UserMessages ;
using Syretec.Client.ViewModel ;
using Syretec.Client.ViewModels ;
using Syretec.General.Communication ;
using Syretec.General.Messages ;
using Syretec.General.Trace ;
using Syretec.General.UAC ;


namespace Syretec.Client.Commands.DocumentCmd
{
  public class KeyWordAdd : AppCmdServerEntityExisting<IDocumentViewModel>, IAppCmdDocumentAddKeyWord
  {
    private static readonly Type ThisClass = typeof(KeyWordAdd) ;

    /// <summary>
    /// A nullable long with no metadata, so it starts as null and the command starts unavailable.
    /// </summary>
    public static readonly DependencyProperty SCKeyWordIDProperty = DependencyProperty.Register(nameof(SCKeyWordID), typeof(long?), ThisClass) ;

    /// <summary>
    /// Uses the update command name and the save verb, because adding a keyword counts as updating
    /// the document.
    /// </summary>
    private static readonly AppCmdData commandData =
      new AppCmdData( "DocumentUpdate"
                    , new CmdVerbSave()
                    , new CmdDocumentAddKeyWordName()
                    , new CmdDocumentAddKeyWordDescription()
                    , new CmdSaveInProgress()
                    , new CmdSaveDone()
                    ) ;

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Schlagwort zu Dokument hinzufügen")]
    [UserMessageInfoEn("Add keyword to document")]
    public sealed class CmdDocumentAddKeyWordName : UserMessage
    {
      public CmdDocumentAddKeyWordName() : base()
      {
      }
    }

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Fügt ein Schlagwort zum Dokument hinzu")]
    [UserMessageInfoEn("Adds a keyword to the document")]
    public sealed class CmdDocumentAddKeyWordDescription : UserMessage
    {
      public CmdDocumentAddKeyWordDescription() : base()
      {
      }
    }

    //============================================================================
    public
     KeyWordAdd( IViewModel viewModel
               , object     source
               , string     entitySourcePath
               )
      : base( viewModel
            , commandData
            , DocMgmtCommandIDs.DOCUMENT_UPDATE
            , source, entitySourcePath
            , false
            , false
            , false
            )
    {
    }
  
    //----------------------------------------------------------------------------
    public long? SCKeyWordID
    {
      get
      {
         // Returns null until a keyword ID has been set.
         return (( long?)GetValue( SCKeyWordIDProperty)) ;
      }
      set
      {
        // Setting the value triggers the dependency registered in AddCanBeExecutedDependencies, so
        // availability follows the new ID.
        SetValue( SCKeyWordIDProperty, value) ;
      }
    }

    //----------------------------------------------------------------------------
    protected override void AddCanBeExecutedDependencies( PathCollector<AppCmdBase> pathCollector)
    {
      base.AddCanBeExecutedDependencies( pathCollector) ;
      // Registering the keyword ID means that setting or clearing it re-evaluates whether the
      // command can run.
      pathCollector.AddPath<KeyWordAdd>( this, c => c.SCKeyWordID) ;
    }

    //----------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      if ( ! base.GetIsAvailable())
        return ( false) ;

      // A lifted comparison: null > 0 is false, so a null ID disables the command just as 0 or a
      // negative ID does; 12 enables it.
      return ( SCKeyWordID > 0) ;
    }

    //----------------------------------------------------------------------------
    protected override async System.Threading.Tasks.Task ExecuteCommandAsync( ApplicationEvent evt)
    {
      // Returns without a server call if execution is reached while the ID is null.
      if ( ! SCKeyWordID.HasValue)
        return ;

      // Pairs the current document's ID with the chosen keyword ID.
      var data = new DocumentAddKeyWordData( SCEntity.ID, SCKeyWordID.Value) ;

       // Calls UpdateDocumentAddKeyWord on the document management service with that data.
       var sendResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentAddKeyWordData>( evt, ( um, p) => um.UpdateDocumentAddKeyWord( p), data) ;
      // Any failed result is raised as an exception.
      sendResult.Result.ThrowExceptionOnFailed() ;
    }

  } //class KeyWordAdd

} //namespace
