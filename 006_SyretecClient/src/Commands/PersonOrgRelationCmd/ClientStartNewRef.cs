using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Commands.PersonOrgRelationCmd
{
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents a reference to the command 'create new person-organization relation'.
    /// </summary>
    public class ClientStartNewRef : AppCmdReference
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientStartNewRef"/> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        public ClientStartNewRef(IViewModel viewModel)
            : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
}
