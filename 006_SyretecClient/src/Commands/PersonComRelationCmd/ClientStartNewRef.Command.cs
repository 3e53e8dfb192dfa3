/*
 * Exposes the create-start step as a command reference that passes the Create command's shared
 * command data to its base, so the action id, verb and texts match Create's.
 */
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.General.Trace;
using Syretec.Client.CommandContainer;
using Syretec.General.Communication;
using Syretec.General.Messages;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
    public class ClientStartNewRef : AppCmdReference
    {
        public ClientStartNewRef(IViewModel viewModel)
           : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
}
