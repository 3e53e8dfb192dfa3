/*
 * Removes the selected organization link from the person bound as SCEntity. It works on the client
 * collection only. Availability needs an Organizations collection with a selected item, and that
 * SelectedItem path is registered as a dependency. Execution removes the selection as a
 * non-database entity.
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




  public class OrganizationRemove : AppCmdClientEntityBase < IPersonViewModel >
  {
      public OrganizationRemove ( IViewModel viewModel, 
                                  object source, string entityViewModelPath )
                                : base ( viewModel, commandData, 
                                         source, entityViewModelPath )
      {
      }

 
      protected override void AddCanBeExecutedDependencies( PathCollector < AppCmdBase > pathCollector )
      {
        base .AddCanBeExecutedDependencies ( pathCollector );
        // Ties the command's dependencies to Organizations.SelectedItem, so selection changes are
        // tracked.
        pathCollector .AddPath < OrganizationRemove > ( this, c => c .SCEntity .Organizations .SelectedItem ); 
      }

      protected override bool GetIsAvailable ( )
      {
        if ( !base .GetIsAvailable ( ) )
        {
          return false ;
        }

        // The null-conditional makes both a missing collection and an empty selection count as
        // unavailable.
        if ( SCEntity .Organizations ?.SelectedItem == null )
        {
          return false ;
        }

        return true ;
      }


      protected override Task ExecuteCommandAsync ( ApplicationEvent evt )
      {                         
        // A null or non-IEntity selection is skipped silently. A null Organizations is not guarded
        // here and relies on GetIsAvailable.
        if ( SCEntity. Organizations .SelectedItem is IEntity toDelete )
        {
          // The link leaves the client collection only; the server learns of it when the person is
          // saved by a command such as Update.
          SCEntity .Organizations  .RemoveNonDbEntity ( evt, toDelete ) ;
        }

        return Task .CompletedTask ;
      }
      
      /// <summary>
      /// Only forwards to the base disposal.
      /// </summary>
      protected override void Dispose ( bool disposing )
      {
        base .Dispose ( disposing ) ;
      }



      /// <summary>
      /// The delete verb is paired with the save in-progress and done messages.
      /// </summary>
      internal static readonly AppCmdData commandData 
                                   =   new AppCmdData ( @"PersonOrganizationRemove",
                                                        new CmdVerbDelete                               ( ), 
                                                        new CmdPersonOrganizationRemoveName             ( ), 
                                                        new CmdPersonOrganizationRemoveDescription      ( ),
                                                        new CmdSaveInProgress                           ( ), 
                                                        new CmdSaveDone                                 ( )
                                                      ) ;


      [Serializable]
      [UserMessageInfoDe( @"Relation zu Organisation entfernen" )]
      [UserMessageInfoEn( @"Remove a link to an organization" )]
      public sealed class CmdPersonOrganizationRemoveName : UserMessage
      {
        public CmdPersonOrganizationRemoveName ( ): base ( ) { }
      }


      [Serializable]
      [UserMessageInfoDe( @"Löscht eine betsehende Relation zu einer Organisation" )]
      [UserMessageInfoEn( @"Deletes an existing relation to an organization" )]
      public sealed class CmdPersonOrganizationRemoveDescription : UserMessage
      {
        public CmdPersonOrganizationRemoveDescription ( ): base ( ) { }
      }
  }

}
