/*
 * Reference command that reuses the person Create command's shared data under the standard
 * create-start command name, so it shows the same verb and texts as creating a person.
 */
#nullable enable

using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Commands.PersonCmd
{
  public class ClientStartNewRef : AppCmdReference
  {
    public ClientStartNewRef(IViewModel viewModel) : base(viewModel, 
                                                          Create.commandData, 
                                                          StandardCmdNames.CMD_CREATE_START)
    { }
  }
} //namespace
