/*
 * Permanently deletes, on the server, the persons in a bound entity list that the current user may
 * delete. ConfirmCommandExecution asks the user for a yes or no answer. ExecuteCommandAsync
 * filters the list's entries by per-tenant access control for DEL_PERSON_DELETE, collects their
 * IDs and sends them in a single DeleteFinalManyPersons request. The response's Result goes to
 * ThrowExceptionOnFailed. The nested message classes supply the German and English texts that
 * commandData bundles.
 */
namespace Syretec.Client.Commands.PersonCmd
{
  using System ;
  using System.Collections.Generic ;
  using System.Linq ;
  using System.Threading.Tasks ;
  using Syretec.General.Communication ;
  using Syretec.General.Messages ;
  using Syretec.General.Trace ;
  using Syretec.General.UAC ;
  using Syretec.Client.Command ;
  using Syretec.Client.CommandContainer ;
  using Syretec.Client.Composition ;
  using Syretec.Client.View ;
  using Syretec.Client.ViewModel ;
  using Syretec.Client.EntityViewModels ;
  using Syretec.Client.UserMessages ;




  public class DeleteFinalAll : AppCmdServerEntityListBase
  {
      public DeleteFinalAll ( IViewModel viewModel, 
                              object entityListSource, string entityListSourcePath )
                            : base    ( viewModel, commandData, DocMgmtCommandIDs.DEL_PERSON_DELETE, 
                                        entityListSource, entityListSourcePath )
      {
      }
            

      protected override bool ConfirmCommandExecution()
      {
           // The question is asked with false as the second argument; a null answer counts as no,
           // because GetValueOrDefault yields false for a null bool.
           var result = UIData.Navigation.AskQuestion(new UserMessages.AskReallyDeleteAllEntries ( ), false) ;

        return result.GetValueOrDefault() ;
      }


      protected override async Task ExecuteCommandAsync ( ApplicationEvent evt )
      {                         
         IEnumerable<IEntityViewModel> coll       = SCEntityList.EntityItems; 
         // Keeps only the entries whose tenant allows DEL_PERSON_DELETE for the current user, so
         // in a list that mixes tenants only the permitted IDs are sent. Like the Select below,
         // this is lazy.
         IEnumerable<IEntityViewModel> collFiltD  = coll .Where ( c => UIData.ServerSession.UserAccessControl .IsAllowedCommand ( c .TenantID, DocMgmtCommandIDs.DEL_PERSON_DELETE ) ) ; 
         IEnumerable<long>             collIDs    = collFiltD .Select ( c => c .ID ); 
         // Copying the IDs into a List runs the filter once, here. If no entry passes, a request
         // with an empty ID list is still sent.
         IEntityDeleteManyData         requestData 
                                      =  new EntityDeleteManyData ( new List<long> ( collIDs ) ) ;


         // Awaits the service call and hands its Result to ThrowExceptionOnFailed. No other part
         // of the response is read here.
         FunctionReturnValueExt .ThrowExceptionOnFailed ( ( await UIData .ServerSession .CallServiceAsync < IDocumentManagementService, IEntityDeleteManyData > ( evt, ( um, p ) => um.DeleteFinalManyPersons ( p ), 
                                                         ( IEntityDeleteManyData )requestData) ) 
                                                        .Result ) ;
      }



      /// <summary>
      /// A serializable user message whose attributes carry the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Personen endgültig löschen" )]
      [UserMessageInfoEn( @"Delete persons (final)" )]
      public sealed class CmdPersonDeleteFinalAllName : UserMessage
      {
        public CmdPersonDeleteFinalAllName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Löscht die Personen endgültig" )]
      [UserMessageInfoEn( @"Deletes the persons irrevocably" )]
      public sealed class CmdPersonDeleteFinalAllDescription : UserMessage
      {
        public CmdPersonDeleteFinalAllDescription ( ): base ( ) { }
      }




      /// <summary>
      /// Static metadata shared by every instance: the internal name, the delete verb, the name and
      /// description messages above, and the in-progress and done messages.
      /// </summary>
      private static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonDeleteFinalAll",
                                                        new CmdVerbDelete              ( ), 
                                                        new CmdPersonDeleteFinalAllName    ( ), 
                                                        new CmdPersonDeleteFinalAllDescription ( ),
                                                        new CmdDeleteInProgress ( ), 
                                                        new CmdDeleteDone       ( )
                                                      ) ;
  }

}
