/*
 * Adds a new, unsaved link between the person bound as SCEntity and an organization. The command
 * is available only while the person's Organizations collection exists; that path is registered as
 * a dependency. Executing creates one client-side ID, inserts a Person_Organization carrying the
 * person's ID and tenant as a non-database entity, and selects it. No server call is made here.
 */
namespace Syretec.Client.Commands.PersonCmd
{
  using System ;
  using System.Linq.Expressions ;
  using System.Threading.Tasks ;
  using Syretec.Database ;
  using Syretec.Database.Entities ;
  using Syretec.Client ;
  using Syretec.General.Messages ;
  using Syretec.General.Trace ;
  using Syretec.Client.Command ;
  using Syretec.Client.CommandContainer ;
  using Syretec.Client.Composition ;
  using Syretec.Client.Controls ;
  using Syretec.Client.View ;
  using Syretec.Client.ViewModel ;
  using Syretec.Client.EntityViewModels ;
  using Syretec.Client.UserMessages ;




  public class OrganizationAdd : AppCmdClientEntityBase < IPersonViewModel >
  {
      public OrganizationAdd ( IViewModel viewModel, 
                               object source, string entityViewModelPath )
                             : base ( viewModel, commandData, 
                                      source, entityViewModelPath )
      {
      }

 
      protected override void AddCanBeExecutedDependencies( PathCollector < AppCmdBase > pathCollector )
      {
        base .AddCanBeExecutedDependencies ( pathCollector );
        // Registers SCEntity.Organizations on top of the base dependencies, matching the null
        // check in GetIsAvailable.
        pathCollector .AddPath < OrganizationAdd > ( this, c => c .SCEntity .Organizations ); 
      }

      protected override bool GetIsAvailable ( )
      {
        if ( !base .GetIsAvailable ( ) )
        {
          return false ;
        }

        // Without an Organizations collection there is nothing to insert into, so the command is
        // unavailable.
        if ( SCEntity .Organizations == null )
        {
          return false ;
        }

        return true ;
      }


      protected override Task ExecuteCommandAsync ( ApplicationEvent evt )
      {                         
        // Repeats the null check at execution time and returns a completed task without changes.
        if ( SCEntity .Organizations == null )
        {
          return Task .CompletedTask ;
        }

        // Only one ID is needed: unlike LocationAdd, no separate target entity ID is created.
        long    id              = UIDataDatabase .CreateNewEntityID ( ) ;


        // Only ID, PersonID and TenantID are set; OrganizationID keeps its default here.
        SCEntity .Organizations .InsertNonDbEntity ( evt, new Person_Organization ( ) { ID = id, PersonID = SCEntity .ID, 
                                                                                            TenantID = SCEntity .TenantID } 
                                                                     ) ;

        SCEntity .Organizations .GetEntityByID    ( id ) ;
        // Selecting the new row by ID makes it the current item for OrganizationRemove's
        // SelectedItem dependency.
        SCEntity .Organizations .SelectedItemID   = id ;

        return Task .CompletedTask ;
      }
      
      /// <summary>
      /// Only forwards to the base disposal; this class holds nothing of its own to release.
      /// </summary>
      protected override void Dispose ( bool disposing )
      {
        base .Dispose ( disposing ) ;
      }



      /// <summary>
      /// The create verb is paired with the save in-progress and done messages.
      /// </summary>
      internal static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonOrganizationAdd",
                                                        new CmdVerbCreate              ( ), 
                                                        new CmdPersonOrganizationAddName    ( ), 
                                                        new CmdPersonOrganizationAddDescription ( ),
                                                        new CmdSaveInProgress ( ), 
                                                        new CmdSaveDone       ( )
                                                      ) ;


      /// <summary>
      /// A serializable user message whose attributes hold the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Relation zu Organisation hinzufügen" )]
      [UserMessageInfoEn( @"Create a link to an organization" )]
      public sealed class CmdPersonOrganizationAddName : UserMessage
      {
        public CmdPersonOrganizationAddName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Legt eine neue Relation zu einer Organisation an" )]
      [UserMessageInfoEn( @"Create a new relation to an organization" )]
      public sealed class CmdPersonOrganizationAddDescription : UserMessage
      {
        public CmdPersonOrganizationAddDescription ( ): base ( ) { }
      }
  }

}
