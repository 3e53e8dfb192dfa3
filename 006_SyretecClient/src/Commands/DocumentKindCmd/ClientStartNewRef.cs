/*
 * Exposes a reference command that reuses Create's command data and binds it to the standard
 * create-start command name.
 */
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Exceptions;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.Communication;

namespace Syretec.Client.Commands.DocumentKindCmd {
	public class ClientStartNewRef : AppCmdReference {
		public ClientStartNewRef(IViewModel viewModel)
			: base(viewModel, Create.commandData, CommandContainer.StandardCmdNames.CMD_CREATE_START)
		{
		}
	}
}
