/*
 * Wraps Create.commandData as a reference command under the standard create-start name for the
 * given view model, adding no behavior.
 */
namespace Syretec.Client.Commands.OrganizationLocRelationCmd
{
  using Syretec.Client.CommandContainer ;
  using Syretec.Client.Command ;
  using Syretec.Client.ViewModel ;




  public class ClientStartNewRef : AppCmdReference
  {
      public ClientStartNewRef ( IViewModel viewModel )
                               : base ( viewModel, Create.commandData, StandardCmdNames .CMD_CREATE_START )
      {
      }
  }

}
