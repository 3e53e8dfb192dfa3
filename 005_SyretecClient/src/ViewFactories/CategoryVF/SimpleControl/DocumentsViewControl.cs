/*
 * Builds the simple control that shows the documents of a category, registered for
 * SCCategoryDocumentsView under form ID 11502. The base factory calls NewViewModel,
 * NewCommandProvider and NewSimpleControlView, and each of the last two receives a
 * CategoryDocumentsControlViewModel. The provider's commands read the documents list and the grid
 * config from that view model.
 */
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Client.Commands.FileSystemCmd;
using Syretec.General.Data;

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
    internal class DocumentsViewControl : EntitySimpleControlViewFactory<CategoryDocumentsControlViewModel, ICategoryDisplayInfo, SCCategoryDocumentsView>
    {
		public const string FORM_ID = "11502";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCCategoryDocumentsView, DocumentsViewControl>(FORM_ID);


		/***************************************************************************/

		protected override CategoryDocumentsControlViewModel NewViewModel(ApplicationEvent evt, NoData parameterValue)
		{
			// Ignores the event and the NoData parameter, and each call yields a new view model.
			return new CategoryDocumentsControlViewModel();
		}

		protected override ISimpleControlView<SCCategoryDocumentsView> NewSimpleControlView(ApplicationEvent evt, CategoryDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
		{
			return new View(viewModel, commandProvider, viewInfo);
		}
	
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, CategoryDocumentsControlViewModel viewModel)
		{
			return new CommandProvider(viewModel);
		}

		private class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen<CategoryDocumentsControlViewModel, ICategoryDisplayInfo>
		{
			public CommandProvider(CategoryDocumentsControlViewModel viewModel) : base(viewModel) { }
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// FileOpen gets a selector rather than a path; the selector reads FilePath from
				// the SelectedItem of the documents list on the view model it is given.
				var cmdFileOpen = FileOpen.Create(SCViewModel, vm => vm.Documents.SelectedItem.FilePath);
				// AddCommand returns the registered entry, which the next line needs to place the
				// command in the documents toolbar menu, passing "TOOL_VIEW_SEC" and 10.
				var tbfo = AddCommand(CommandContainer.DocMgmtCmdNames.CMD_FILE_OPEN, cmdFileOpen, null, StandardCmdIconDefs.CmdOpenFile);
				AddMenuReference(tbfo, CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_VIEW_SEC", 10);

				// The grid-configuration collector builds its commands against the view model's
				// GridViewConfig with the "DOC" argument. Its commands are then merged into this
				// provider.
				var gc = new AppCmdCollectorGridConfig();
				gc.AddCommands(SCViewModel, vm => vm.GridViewConfig, "DOC");
				this.AddCommandsFromCollector(gc);
			}
		}

		private class View : SimpleControlView<CategoryDocumentsControlViewModel, IAppCmdProvider, SCCategoryDocumentsView>
		{
			public View(CategoryDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo) : base(viewModel, commandProvider, new SCCategoryDocumentsView(), viewInfo) { }
		}
	}
}
