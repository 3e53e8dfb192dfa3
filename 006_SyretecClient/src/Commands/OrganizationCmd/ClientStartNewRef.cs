/*
 * Exposes the organization Create command's metadata under StandardCmdNames.CMD_CREATE_START for a
 * view model, adding no logic of its own.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class ClientStartNewRef : AppCmdReference
    {
        public ClientStartNewRef(IViewModel viewModel)
            : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
}
