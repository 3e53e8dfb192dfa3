using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using static Syretec.Client.CommandContainer.DocMgmtCmdNames;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Commands.OrganizationCmd;

namespace Syretec.Client.ViewFactories.OrganizationVF
{
    /// <summary>
    /// Colector de comandos
    /// </summary>
    public class CommandCollectorEntity : AppCmdCollectorBase
    {
        #region Add methods
        /// <summary>
        /// Añadir comandos de canales de comunicación y ubicaciones de una organización.
        /// </summary>
        /// <param name="viewModel">View-Model asociado a los comandos.</param>
        public void AddCommands(IViewModelEntity<IOrganizationViewModel> viewModel)
        {
            //Comando para crear un nuevo canal de comunicación en la organización.
            AppCmdDescriptor cmd31 = AddCommand(CMD_ORG_CHAN_NEW,
                new ChannelAdd(viewModel, viewModel, "Entity"),
                null, StandardCmdIconDefs.CmdCreateNewItem);
            // Channel and location commands each go to their own toolbar; new is at 10 and remove
            // at 20 in the same section.
            AddMenuReference(cmd31, DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS,
                "TOOL_NEW_SEC", 10);

            //Comando para eliminar el canal de comunicación en la organización.
            AppCmdDescriptor cmdRem31 = AddCommand(CMD_ORG_CHAN_REMOVE,
                new ChannelRemove(viewModel, viewModel, "Entity"),
                null, StandardCmdIconDefs.CmdDelete);
            // The remove command is placed next to add, in the same section, at position 20.
            AddMenuReference(cmdRem31, DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS,
                "TOOL_NEW_SEC", 20);

            //Comando para crear una nueva ubicación en la organización.
            AppCmdDescriptor cmd32 = AddCommand(CMD_ORG_LOC_NEW,
                new LocationAdd(viewModel, viewModel, "Entity"),
                null, StandardCmdIconDefs.CmdCreateNewItem);
            // Same layout as the channel toolbar, but on the locations toolbar.
            AddMenuReference(cmd32, DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS,
                "TOOL_NEW_SEC", 10);

            //Comando para eliminar la ubicación en la organización.
            AppCmdDescriptor cmdRem32 = AddCommand(CMD_ORG_LOC_REMOVE,
                new LocationRemove(viewModel, viewModel, "Entity"),
                null, StandardCmdIconDefs.CmdDelete);
            AddMenuReference(cmdRem32, DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS,
                "TOOL_NEW_SEC", 20);
        }
        #endregion
    }

}
