/*
 * Removes the currently selected location link from the person bound as SCEntity. Availability
 * needs both a Locations collection and a selected item, and the SelectedItem path is registered
 * as a dependency so that availability is tied to it. Execution removes the selected entry as a
 * non-database entity, with no server call in this command.
 */
namespace Syretec.Client.Commands.PersonCmd
{
  using System ;
  using System.Linq.Expressions ;
  using System.Threading.Tasks ;
  using Syretec.Database ;
  using Syretec.Client ;
  using Syretec.General.Messages ;
  using Syretec.General.Trace ;
  using Syretec.Client.Command ;
  using Syretec.Client.CommandContainer ;
  using Syretec.Client.Controls ;
  using Syretec.Client.View ;
  using Syretec.Client.ViewModel ;
  using Syretec.Client.EntityViewModels ;
  using Syretec.Client.UserMessages ;




  public class LocationRemove : AppCmdClientEntityBase < IPersonViewModel >
  {
      public LocationRemove ( IViewModel viewModel, 
                           object source, string entityViewModelPath )
                         : base ( viewModel, commandData, 
                                  source, entityViewModelPath )
      {
      }

 
      protected override void AddCanBeExecutedDependencies( PathCollector < AppCmdBase > pathCollector )
      {
        base .AddCanBeExecutedDependencies ( pathCollector );
        // Watches Locations.SelectedItem, so a change of selection is part of the command's
        // dependencies.
        pathCollector .AddPath < LocationRemove > ( this, c => c .SCEntity .Locations .SelectedItem ); 
      }

      protected override bool GetIsAvailable ( )
      {
        if ( !base .GetIsAvailable ( ) )
        {
          return false ;
        }

        // The null-conditional covers both a missing collection and no selection; either case
        // makes the command unavailable.
        if ( SCEntity .Locations ?.SelectedItem == null )
        {
          return false ;
        }

        return true ;
      }


      protected override Task ExecuteCommandAsync ( ApplicationEvent evt )
      {                         
        // The pattern match does nothing if the selection is null or not an IEntity. It does not
        // guard against a null Locations, so that case relies on GetIsAvailable.
        if ( SCEntity .Locations .SelectedItem is IEntity toDelete )
        {
          // Removal happens only in the client collection; persisting it is left to a later save
          // such as Update.
          SCEntity .Locations  .RemoveNonDbEntity ( evt, toDelete ) ;
        }

        return Task .CompletedTask ;
      }



      /// <summary>
      /// The delete verb is paired with the save in-progress and done messages.
      /// </summary>
      internal static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonLocationRemove",
                                                        new CmdVerbDelete                         ( ), 
                                                        new CmdPersonLocationRemoveName           ( ), 
                                                        new CmdPersonLocationRemoveDescription    ( ),
                                                        new CmdSaveInProgress                     ( ), 
                                                        new CmdSaveDone                           ( )
                                                      ) ;


      /// <summary>
      /// A serializable user message whose attributes hold the German and English command name.
      /// </summary>
      [Serializable]
      [UserMessageInfoDe( @"Ort Löschen" )]
      [UserMessageInfoEn( @"Delete location" )]
      public sealed class CmdPersonLocationRemoveName : UserMessage
      {
        public CmdPersonLocationRemoveName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Löscht einen bestehenden Ort" )]
      [UserMessageInfoEn( @"Deletes an existing location" )]
      public sealed class CmdPersonLocationRemoveDescription : UserMessage
      {
        public CmdPersonLocationRemoveDescription ( ): base ( ) { }
      }
  }

}
