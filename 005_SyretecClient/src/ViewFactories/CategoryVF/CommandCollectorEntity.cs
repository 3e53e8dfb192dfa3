/*
 * Holds the command collector for a single category entity. Its AddCommands takes a category view
 * model and returns without registering anything, so a caller that merges this collector gains no
 * commands. Everything else comes from AppCmdCollectorBase.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.View;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.ViewModel;
using Syretec.Database.DataOperation;
using Syretec.General.Trace;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database.Model.Query;

namespace Syretec.Client.ViewFactories.CategoryVF
{
	public class CommandCollectorEntity : AppCmdCollectorBase
	{
		public void AddCommands(IViewModelEntity<ICategoryViewModel> viewModel)
		{
		}

	}

}
