/*
 * Sends a batch of new documents to the document management service in a single server call. Two
 * dependency properties are bound in the constructor to paths on a source object: a data provider
 * that supplies the storage location and the document drafts, and an item count. The command is
 * available only with a provider and a positive count, and both paths are registered so
 * availability is checked again when either changes. On execution, the drafts that have a kind and
 * a published date are mapped to DocumentData and sent together, and a failed result is raised as
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;


namespace Syretec.Client.Commands.DocumentCmd
{
  public class CreateMany : AppCmdServerSave
  {
    /// <summary>
    /// Owner type used when registering the dependency properties below.
    /// </summary>
    private static readonly Type ThisClass = typeof(CreateMany) ;

    /// <summary>
    /// Has no CLR setter, so the value normally arrives through the property binder added in the
    /// constructor; it stays null until that binding resolves.
    /// </summary>
    public static readonly DependencyProperty SCDataProviderProperty = DependencyProperty.Register(nameof(SCDataProvider), typeof(IDocumentCreateManyDataProvider), ThisClass) ;

    /// <summary>
    /// Registered without metadata, so it reads 0 until bound, which keeps the command unavailable.
    /// </summary>
    public static readonly DependencyProperty SCItemCountProperty = DependencyProperty.Register(nameof(SCItemCount), typeof(int), ThisClass) ;

    /// <summary>
    /// Shared by every instance: command name, save verb, name and description texts, and the
    /// in-progress and done messages.
    /// </summary>
    private static readonly AppCmdData commandData =
      new AppCmdData( "DocumentCreateMany"
                    , new CmdVerbSave()
                    , new CmdDocumentCreateMany_Name()
                    , new CmdDocumentCreateMany_Description()
                    , new CmdSaveInProgress()
                    , new CmdSaveDone()
                    ) ;

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Dokumente anlegen")]
    [UserMessageInfoEn("Create documents")]
    public sealed class CmdDocumentCreateMany_Name : UserMessage
    {
      public CmdDocumentCreateMany_Name() : base()
      {
      }
    }

    //============================================================================
    [Serializable]
    [UserMessageInfoDe("Anlegen von mehrere Dokumenten auf Bassi mehrerer Dateien")]
    [UserMessageInfoEn("Crate several new documents based on several files")]
    public sealed class CmdDocumentCreateMany_Description : UserMessage
    {
      public CmdDocumentCreateMany_Description() : base()
      {
      }
    }

    //============================================================================
    public
     CreateMany( IViewModel viewModel
               , object     source
               , string     documentCreateManyPath
               , string     itemCountPath
               , bool       closeViewOnSuccess
               )
      : base( viewModel
            , commandData
            , DocMgmtCommandIDs.DOCUMENT_NEW
            , closeViewOnSuccess
            , false
            , false
            )
    {
      // Each binder reads its value from the given path on the source object, so the caller
      // decides where the provider and the count come from.
      AddPropertyBinder(SCDataProviderProperty, source, documentCreateManyPath ) ;
      AddPropertyBinder(SCItemCountProperty, source, itemCountPath ) ;
    }

    //--------------------------------------------------------------------------
    protected override void SCInitInternal( ApplicationEvent evt)
    {
      base.SCInitInternal( evt) ;

      // Runs after the base initialisation and makes the command's tenant ID follow the tenant of
      // the provider's storage location.
      SCControl.SetBinding( this, SCCommandTenantIDProperty, this, c => c.SCDataProvider.StorageLocation.TenantID) ;
    }

    //----------------------------------------------------------------------------
    public IDocumentCreateManyDataProvider SCDataProvider
    {
      get
      {
        // The nullable cast lets an unbound property come back as null instead of failing.
        return (( IDocumentCreateManyDataProvider?)GetValue( SCDataProviderProperty)) ;
      }
    }

    //----------------------------------------------------------------------------
    public int SCItemCount
    {
      get
      {
        return (( int)GetValue( SCItemCountProperty)) ;
      }
    }

    //----------------------------------------------------------------------------
    protected override void AddCanBeExecutedDependencies( PathCollector<AppCmdBase> pathCollector)
    {
      base.AddCanBeExecutedDependencies( pathCollector) ;
      // Registers both properties as dependencies of the can-execute state, so GetIsAvailable runs
      // again when the provider or the count changes.
      pathCollector.AddPath<CreateMany>( this, c => c.SCDataProvider) ;
      pathCollector.AddPath<CreateMany>( this, c => c.SCItemCount) ;
    }

    //----------------------------------------------------------------------------
    protected override bool GetIsAvailable()
    {
      if ( ! base.GetIsAvailable())
        return ( false) ;

      // A null provider also has to be ruled out here because ExecuteCommandAsync dereferences it
      // without checking.
      if ( SCDataProvider == null)
        return ( false) ;

      // A count of 0, or any negative value, disables the command; with 3 items it becomes
      // available if the base check passes.
      if ( SCItemCount <= 0)
        return ( false) ;

      return ( true) ;
    }

    //----------------------------------------------------------------------------
    protected override async Task ExecuteCommandAsync( ApplicationEvent evt)
    {
      // Drafts with no kind, a kind ID of 0 or less, or no published date are dropped without
      // notice: from 3 drafts where one has no date, 2 are sent. The where clause makes the "!"
      // access to the date hold. The description is always null, and persons, organizations,
      // categories and keywords are reduced to their IDs.
      DocumentCreateManyData  data = new DocumentCreateManyData( SCDataProvider.StorageLocation.TenantID
                                                               , SCDataProvider.StorageLocation.ID
                                                               , (from docCreate in SCDataProvider.Documents
                                                                  where    docCreate.Kind != null
                                                                        && docCreate.Kind.ID > 0
                                                                        && docCreate.DateDocumentPublished.HasValue
                                                                  select new DocumentData( name                   : docCreate.Name
                                                                                         , dateDocumentPublished  : docCreate.DateDocumentPublished!.Value
                                                                                         , description            : null
                                                                                         , fileID                 : docCreate.File.ID
                                                                                         , kindID                 : docCreate.Kind.ID 
                                                                                         , persons                : (from person in docCreate.Persons.Items select new DocumentPersonData(    person.ID, null)).ToList()
                                                                                         , organizations          : (from orga   in docCreate.Organizations.Items select new DocumentOrganizationData(orga.ID, null)).ToList()
                                                                                         , categories             : (from cat    in docCreate.Categories.Items select new CategoryRefData( cat.ID)).ToList()
                                                                                         , keyWords               : (from word   in docCreate.KeyWords.Items select new KeyWordRefData( word.ID)).ToList()
                                                                                         )
                                                                  ).ToList()          // type: List<DocumentData>
                                                               ) ;

      // The lambda selects CreateManyDocuments on the service and passes the prepared data as its
      // parameter.
      var sendResult = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentCreateManyData>( evt, ( um, p) => um.CreateManyDocuments( p), data) ;
      // Turns a failed server result into an exception, so the failure reaches the caller instead
      // of the command finishing quietly.
      sendResult.Result.ThrowExceptionOnFailed() ;
    }

  } //class CreateMany

} //namespace
