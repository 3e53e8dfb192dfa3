/*
 * Saves an edited person to the server in one request. ExecuteCommandAsync builds a
 * PersonUpdateData from SCEntity's ID, RowVersion and text fields, plus projections of its
 * communication channels, locations and organization links. It sends this through UpdatePerson and
 * passes the result to ThrowExceptionOnFailed. The constructor hands PERSON_UPDATE and
 * closeViewOnSuccess to the base update command, so rows added or removed by the add and remove
 * commands reach the server only through this save.
 */
namespace Syretec.Client.Commands.PersonCmd
{
  using System ;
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
  using Syretec.Database ;
  using Syretec.Database.Entities ;




  public class Update : AppCmdServerEntityUpdate < IPersonViewModel>
  {
      /// <summary>
      /// closeViewOnSuccess is not used here; it is only passed through to the base.
      /// </summary>
      public Update ( IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess )
                     : base ( viewModel, commandData, DocMgmtCommandIDs.PERSON_UPDATE, 
                              source, entitySourcePath, closeViewOnSuccess )
      {
      }

      protected async override Task ExecuteCommandAsync ( ApplicationEvent evt )
      {
        PersonUpdateData            requestData;                         

                                    // RowVersion travels with the ID. Each related collection is
                                    // projected with a lazy Select over ObservedEntities, so the
                                    // data is read when the sequences are enumerated. Every
                                    // channel row needs a non-null CommunicationChannel and every
                                    // location row a non-null Location, or enumeration throws a
                                    // NullReferenceException. Organization links send only their
                                    // two IDs, while channels and locations send their full field
                                    // values.
                                    requestData 
                                   = new PersonUpdateData ( SCEntity .ID, SCEntity .RowVersion, 
                                                            SCEntity .Title,
                                                            SCEntity .FirstName, SCEntity .LastName,
                                                            SCEntity .Description, 
                                                            SCEntity .CommunicationChannels .ObservedEntities .Select  
                                                                               ( c => new CommunicationChannelData ( c .CommunicationChannelID, c .CommunicationChannelRelationID,
                                                                                                       c .CommunicationChannel .Type, c .CommunicationChannel .Name, 
                                                                                                       c .CommunicationChannel .Description, c .CommunicationChannel .Definition
                                                                                                     )
                                                                               ), 
                                                            SCEntity .Locations .ObservedEntities .Select  
                                                                               ( c => new LocationData ( c .LocationID, c .LocationRelationID,
                                                                                             c .Location .Country, c .Location .City,   
                                                                                             c .Location .PostalCode, c .Location .Street, 
                                                                                             c .Location .HouseNumber
                                                                                           )
                                                                               ), 
                                                            SCEntity .Organizations.ObservedEntities.Select  
                                                                               ( c => new PersonOrganizationData ( c .OrganizationID, 
                                                                                                                   c .OrganizationRelationID
                                                                                                                 ) 
                                                                               ) 
                                                          ) ;


        // Only the request type is given to CallServiceAsync, and the response's Result goes to
        // ThrowExceptionOnFailed; nothing is returned on success.
        FunctionReturnValueExt .ThrowExceptionOnFailed ( ( await UIData .ServerSession .CallServiceAsync < IDocumentManagementService, IPersonUpdateData > ( evt, ( um, p ) => um.UpdatePerson ( p ), requestData ) ) 
                                                        .Result ) ;
      }




      /// <summary>
      /// The save verb is paired with the save in-progress and done messages.
      /// </summary>
      private static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonUpdate",
                                                        new CmdVerbSave              ( ), 
                                                        new CmdPersonSaveName           ( ), 
                                                        new CmdPersonSaveDescription    ( ),
                                                        new CmdSaveInProgress ( ), 
                                                        new CmdSaveDone       ( )
                                                      ) ;


      /// <summary>
      /// A serializable user message whose attributes hold the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Person speichern" )]
      [UserMessageInfoEn( @"Save person" )]
      public sealed class CmdPersonSaveName : UserMessage
      {
        public CmdPersonSaveName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Speichert die Eigenschaften der Person" )]
      [UserMessageInfoEn( @"Saves the properties of the person" )]
      public sealed class CmdPersonSaveDescription : UserMessage
      {
        public CmdPersonSaveDescription ( ): base ( ) { }
      }
  }

}
