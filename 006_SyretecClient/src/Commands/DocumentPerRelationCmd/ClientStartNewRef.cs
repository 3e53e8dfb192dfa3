/*
 * Gives the document person relation Create command's data a second entry under the standard
 * create-start name, so this reference shares that command's key, verb and messages.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Commands.DocumentPerRelationCmd;

public class ClientStartNewRef : AppCmdReference
    {
    public ClientStartNewRef(IViewModel viewModel)
        : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
