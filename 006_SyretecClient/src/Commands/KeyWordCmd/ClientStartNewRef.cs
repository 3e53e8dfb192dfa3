/*
 * Binds a view model to the command data of Create under the standard CMD_CREATE_START name,
 * through the AppCmdReference base.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Commands.KeyWordCmd
{
    public class ClientStartNewRef : AppCmdReference
    {
        public ClientStartNewRef(IViewModel viewModel) : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START) { }
    }
}
