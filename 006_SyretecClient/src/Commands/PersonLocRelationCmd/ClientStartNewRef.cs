/*
 * Links the person-location relation Create command's shared command data to the standard
 * create-start command name, so a view model can hold a reference that starts that create action.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;

namespace Syretec.Client.Commands.PersonLocRelationCmd;

//===========================================================================
/// <summary>
/// Command reference to start Create action
/// </summary>
public class ClientStartNewRef : AppCmdReference
{
    /// <summary>
    /// Reuses Create.commandData, so the reference shows the same name, description and progress
    /// messages as the Create command it starts.
    /// </summary>
    public ClientStartNewRef(IViewModel viewModel) : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
    { }
}

//===========================================================================
