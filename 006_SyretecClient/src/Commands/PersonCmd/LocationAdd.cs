/*
 * Adds a new, not-yet-saved location link to the person bound as SCEntity. The command is
 * available only while the person's Locations collection exists, and AddCanBeExecutedDependencies
 * registers that path as a dependency. Executing creates client-side IDs for the link row and for
 * its location. It then inserts a Person_Location that carries the person's ID and tenant, and
 * selects the new row. Nothing is sent to the server here: the row only joins the collection as a
 * non-database entity.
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




  public class LocationAdd : AppCmdClientEntityBase < IPersonViewModel >
  {
      public LocationAdd ( IViewModel viewModel, 
                           object source, string entityViewModelPath )
                         : base ( viewModel, commandData, 
                                  source, entityViewModelPath )
      {
      }

 
      protected override void AddCanBeExecutedDependencies( PathCollector < AppCmdBase > pathCollector )
      {
        base .AddCanBeExecutedDependencies ( pathCollector );
        // Registers SCEntity.Locations on top of the base dependencies, because GetIsAvailable
        // below depends on it.
        pathCollector .AddPath < LocationAdd > ( this, c => c .SCEntity.Locations ); 
      }

      protected override bool GetIsAvailable ( )
      {
        if ( !base .GetIsAvailable ( ) )
        {
          return false ;
        }

        // A person without a Locations collection has nowhere to insert the link, so the command
        // is reported unavailable.
        if ( SCEntity .Locations == null )
        {
          return false ;
        }

        return true ;
      }


      protected override Task ExecuteCommandAsync ( ApplicationEvent evt )
      {                         
        // Guards against a null Locations again at execution time and returns a completed task
        // without changes.
        if ( SCEntity .Locations == null )
        {
          return Task .CompletedTask ;
        }

        // Two fresh client IDs: one for the link row and one for the location it points to. Both
        // exist before any save, so the row can be looked up and selected at once.
        long    id              = UIDataDatabase .CreateNewEntityID ( ),
                idLocation      = UIDataDatabase .CreateNewEntityID ( ) ;


        // The new link inherits the person's ID and TenantID. Because it is inserted as a
        // non-database entity, no server call happens.
        SCEntity .Locations .InsertNonDbEntity ( evt, new Person_Location ( ) { ID = id, PersonID = SCEntity .ID, 
                                                                                            LocationID = idLocation,
                                                                                            TenantID = SCEntity .TenantID } 
                                                                     ) ;

        // Reads the inserted row back by its ID and gives its Location the person's tenant too.
        // This requires GetEntityByID to find the row and its Location to be non-null.
        SCEntity .Locations .GetEntityByID    ( id ) .Location .TenantID    = SCEntity .TenantID ;        
        // Selecting by ID makes the new row the current item, which LocationRemove's SelectedItem
        // dependency then sees.
        SCEntity .Locations .SelectedItemID   = id ;

        return Task .CompletedTask ;
      }



      /// <summary>
      /// The create verb is paired with the save in-progress and done messages.
      /// </summary>
      internal static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonLocationAdd",
                                                        new CmdVerbCreate              ( ), 
                                                        new CmdPersonLocationAddName    ( ), 
                                                        new CmdPersonLocationAddDescription ( ),
                                                        new CmdSaveInProgress ( ), 
                                                        new CmdSaveDone       ( )
                                                      ) ;


      /// <summary>
      /// A serializable user message whose attributes hold the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Ort anlegen" )]
      [UserMessageInfoEn( @"Create location" )]
      public sealed class CmdPersonLocationAddName : UserMessage
      {
        public CmdPersonLocationAddName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Legt einen neuen Ort an" )]
      [UserMessageInfoEn( @"Creates a new location" )]
      public sealed class CmdPersonLocationAddDescription : UserMessage
      {
        public CmdPersonLocationAddDescription ( ): base ( ) { }
      }
  }

}
