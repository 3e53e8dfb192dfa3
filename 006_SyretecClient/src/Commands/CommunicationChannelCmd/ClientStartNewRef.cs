/*
 * Binds a command reference to the given view model, reusing the command data of Create under the
 * standard create-start command name.
 */
using Syretec.Client.Composition;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Commands.CommunicationChannelCmd
{
    public class ClientStartNewRef : AppCmdReference
    {
        public ClientStartNewRef(IViewModel viewModel) :
            base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
}
