/*
 * Builds the toolbar commands that add and remove a person's communication channels, locations and
 * organizations. For each of the three it makes an add and a remove command on the given view
 * model, registers each under its command name with an icon and the default visualization, and
 * places it in that kind's toolbar menu. In each menu the add entry gets order 10 and the remove
 * entry 20 in the "TOOL_NEW_SEC" section, so add comes before remove. The view-edit providers in
 * this document create a collector, call AddCommands, then pass it to AddCommandsFromCollector.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.PersonCmd;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewFactories.PersonVF
{
	public class CommandCollectorEntity : AppCmdCollectorBase
	{
		//-----------------------------------------------------------------------
		public void AddCommands (IViewModelEntity<IPersonViewModel> viewModel)
		{
			// The same view model object fills both of the first two constructor arguments, and
			// all six commands here get the string "Entity" as their third.
			ChannelAdd c_chan_add = new ChannelAdd(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_chan_add = AddCommand (
				DocMgmtCmdNames.CMD_PER_CHAN_NEW,
				c_chan_add,
				null,
				StandardCmdIconDefs.CmdCreateNewItem,
				CommandVisualizations.Default
			);
			// Order 10 in "TOOL_NEW_SEC"; the remove command below uses 20 in the same section and
			// menu, so it sorts after this one.
			AddMenuReference(cmd_chan_add, DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS, "TOOL_NEW_SEC", 10);


			ChannelRemove c_chan_remove = new ChannelRemove(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_chan_remove = AddCommand (
				DocMgmtCmdNames.CMD_PER_CHAN_REMOVE,
				c_chan_remove,
				null,
				StandardCmdIconDefs.CmdDelete,
				CommandVisualizations.Default
			);
			AddMenuReference(cmd_chan_remove, DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS, "TOOL_NEW_SEC", 20);


			// Locations repeat the channel pattern: the create icon at order 10 and the delete
			// icon at order 20 in the locations toolbar.
			LocationAdd c_loc_add = new LocationAdd(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_loc_add = AddCommand (
				DocMgmtCmdNames.CMD_PER_LOC_NEW,
				c_loc_add,
				null,
				StandardCmdIconDefs.CmdCreateNewItem,
				CommandVisualizations.Default
			);
			AddMenuReference(cmd_loc_add, DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS, "TOOL_NEW_SEC", 10);


			LocationRemove c_loc_remove = new LocationRemove(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_loc_remove = AddCommand (
				DocMgmtCmdNames.CMD_PER_LOC_REMOVE,
				c_loc_remove,
				null,
				StandardCmdIconDefs.CmdDelete,
				CommandVisualizations.Default
			);
			AddMenuReference(cmd_loc_remove, DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS, "TOOL_NEW_SEC", 20);




			// Organizations follow the same pair pattern in their own toolbar menu, again 10 for
			// add and 20 for remove.
			OrganizationAdd c_org_add = new OrganizationAdd(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_org_add = AddCommand (
				DocMgmtCmdNames.CMD_PER_ORG_NEW,
				c_org_add,
				null,
				StandardCmdIconDefs.CmdCreateNewItem,
				CommandVisualizations.Default
			);
			AddMenuReference(cmd_org_add, DocMgmtMenuNames.MENU_TOOLBAR_ORGANIZATIONS, "TOOL_NEW_SEC", 10);


			OrganizationRemove c_org_remove = new OrganizationRemove(viewModel, viewModel, "Entity");

			AppCmdDescriptor cmd_org_remove = AddCommand (
				DocMgmtCmdNames.CMD_PER_ORG_REMOVE,
				c_org_remove,
				null,
				StandardCmdIconDefs.CmdDelete,
				CommandVisualizations.Default
			);
			AddMenuReference(cmd_org_remove, DocMgmtMenuNames.MENU_TOOLBAR_ORGANIZATIONS, "TOOL_NEW_SEC", 20);

		}

	}

}
