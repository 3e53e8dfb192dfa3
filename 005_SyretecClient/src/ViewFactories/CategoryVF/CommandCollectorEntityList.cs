/*
 * Collects the command that updates category parent-child links for a category list. The
 * constructor looks up the category display info once and keeps it in a readonly field. Each
 * AddCommands call then builds the update command for the given view model and registers it under
 * the DocMgmt command name.
 */
using Syretec.General.Trace;
using Syretec.Composition;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.View;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.CategoryVF
{
	public class CommandCollectorEntityList : AppCmdCollectorBase
	{
		public void AddCommands(IViewModel viewModel)
		{
			IAppCmdCategoryUpdateParentChild updParentChild = categoryDisplayInfo.CreateCmd_UpdateParentChild(viewModel);
			AddCommand(CommandContainer.DocMgmtCmdNames.CMD_CAT_UPDATE_PARENT_CHILD, updParentChild);
		}

		private readonly ICategoryDisplayInfo categoryDisplayInfo;
		
		public CommandCollectorEntityList()
		{
			categoryDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<ICategoryDisplayInfo>();
		}
	}

}
