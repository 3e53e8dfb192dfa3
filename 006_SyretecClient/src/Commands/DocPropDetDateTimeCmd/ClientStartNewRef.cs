/*
 * Reuses the Create command's AppCmdData and pairs it with the standard create-start command name,
 * so this entry and Create share one definition of name, description and progress texts.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Areas;
using Syretec.General.Messages;
using Syretec.Services.ClientServerCommunication;

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    public class ClientStartNewRef
        : AppCmdReference
    {
        public ClientStartNewRef(IViewModel viewModel)
            : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
}
