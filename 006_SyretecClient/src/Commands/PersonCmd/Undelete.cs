/*
 * Restores a deleted person through the server. The base undelete command receives the metadata,
 * the DEL_PERSON_UNDELETE ID and the source binding. This class only supplies UndeleteAsync, which
 * builds an EntityDeleteFinalData for the bound entity's ID and the Person entity name, calls
 * UndeletePerson and returns the raw server response.
 */
namespace Syretec.Client.Commands.PersonCmd
{
  using System ;
  using System.Threading.Tasks ;
  using Syretec.Database ;
  using Syretec.Database.Entities ;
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




  public class Undelete : AppCmdServerEntityUndelete < IDEL_PersonViewModel, IPersonDisplayInfo>
  {
      /// <summary>
      /// Forwards DEL_PERSON_UNDELETE together with the literal 0 and false arguments unchanged to
      /// the base; their meaning is defined there.
      /// </summary>
      public Undelete ( IViewModel viewModel, object source, string entitySourcePath )
                     : base ( viewModel, commandData, DocMgmtCommandIDs.DEL_PERSON_UNDELETE, 0, 
                              source, entitySourcePath, false )
      {
      }

      protected async override Task < IServerResponse < IEntityCreatedData > > UndeleteAsync ( ApplicationEvent evt )
      {
        // The request names the entity kind by Person.ENTITY_NAME_ID rendered as a string, so the
        // same request type can address other entities. The first argument is fixed to false.
        EntityDeleteFinalData requestData = new EntityDeleteFinalData     ( false, SCEntity.ID, Syretec.Database.Entities.Person.ENTITY_NAME_ID.ToString( ) ) ;

        // Unlike Update and DeleteFinalAll, this method does not check the response: it returns
        // it, typed as IEntityCreatedData, to its caller.
        return await UIData .ServerSession .CallServiceAsync < IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData > ( evt, ( um, p ) => um.UndeletePerson ( p ), requestData ) ;
      }



      /// <summary>
      /// The create verb is paired with the undelete in-progress and done messages.
      /// </summary>
      private static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonUndelete",
                                                        new CmdVerbCreate              ( ), 
                                                        new CmdPersonUndeleteName           ( ), 
                                                        new CmdPersonUndeleteDescription    ( ),
                                                        new CmdUndeleteInProgress ( ), 
                                                        new CmdUndeleteDone       ( )
                                                      ) ;


      /// <summary>
      /// A serializable user message whose attributes hold the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Person wiederherstellen" )]
      [UserMessageInfoEn( @"Recreate person" )]
      public sealed class CmdPersonUndeleteName : UserMessage
      {
        public CmdPersonUndeleteName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Stellt die gelöschte Person wieder her" )]
      [UserMessageInfoEn( @"Recreates the deleted person" )]
      public sealed class CmdPersonUndeleteDescription : UserMessage
      {
        public CmdPersonUndeleteDescription ( ): base ( ) { }
      }
  }

}
