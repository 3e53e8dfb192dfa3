/*
 * Registers the person documents panel under form id "11302" and supplies three pieces through the
 * factory's override hooks. These are a new PersonDocumentsControlViewModel, a View that wraps it
 * in a new SCPersonDocumentsView, and a command provider. The provider adds a file-open command to
 * the documents toolbar. It then merges in the grid configuration commands from an
 * AppCmdCollectorGridConfig bound to the view model's GridViewConfig.
 */
using System.Linq.Expressions;

using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Client.Commands.FileSystemCmd;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModels;

namespace Syretec.Client.ViewFactories.PersonVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class DocumentsViewControl : EntitySimpleControlViewFactory <
		PersonDocumentsControlViewModel,
		IPersonDisplayInfo,
		SCPersonDocumentsView
	>
	{
		/// <summary>
		/// ReferenceControl, ViewEditControl and ViewEditCreateControl share "11302", each
		/// registered for a different control type.
		/// </summary>
		public const string FORM_ID = "11302";

		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <SCPersonDocumentsView, DocumentsViewControl> (c, FORM_ID);
		}
		//-----------------------------------------------------------------------
		class View : SimpleControlView <
			PersonDocumentsControlViewModel,
			IAppCmdProvider,
			SCPersonDocumentsView
		>
		{
			/// <summary>
			/// Each View gets a new SCPersonDocumentsView, so no two views share one control
			/// instance.
			/// </summary>
			public View (PersonDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo) :
				base (viewModel, commandProvider, new SCPersonDocumentsView(), viewInfo)
			{}
		}
		//-----------------------------------------------------------------------
		protected override PersonDocumentsControlViewModel NewViewModel (ApplicationEvent evt, NoData parameterValue)
		{
			// Both evt and parameterValue are ignored; every call returns a new, independent view
			// model.
			return new PersonDocumentsControlViewModel();
		}
		//-----------------------------------------------------------------------
		protected override ISimpleControlView <SCPersonDocumentsView> NewSimpleControlView (ApplicationEvent evt, PersonDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
		{
			return new DocumentsViewControl.View (viewModel, commandProvider, viewInfo);
		}
		//-----------------------------------------------------------------------
		class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen <
			PersonDocumentsControlViewModel,
			IPersonDisplayInfo
		>
		{
			public CommandProvider(PersonDocumentsControlViewModel viewModel) : base(viewModel) { }
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// The path is given as a lambda over the view model,
				// Documents.SelectedItem.FilePath, so no file path is read here when the command
				// is built.
				FileOpen c_file_open = FileOpen.Create (
					this.SCViewModel,
					vm => vm.Documents.SelectedItem.FilePath
				);
				AppCmdDescriptor cmd_file_open = this.AddCommand (
					DocMgmtCmdNames.CMD_FILE_OPEN,
					c_file_open,
					null,
					StandardCmdIconDefs.CmdOpenFile,
					CommandVisualizations.Default
				);
				// Order 10 in the "TOOL_VIEW_SEC" section of the documents toolbar.
				this.AddMenuReference(cmd_file_open, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_VIEW_SEC", 10);



				AppCmdCollectorGridConfig coll_grid = new AppCmdCollectorGridConfig();

				// The collector gets the view model, a selector for its GridViewConfig, and the
				// string "DOC".
				coll_grid.AddCommands (this.SCViewModel,
					(PersonDocumentsControlViewModel vm) => vm.GridViewConfig,
					"DOC"
				);
				// Grid commands are merged after the file-open command has been added.
				this.AddCommandsFromCollector (coll_grid);
			}
		}

		//-----------------------------------------------------------------------
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, PersonDocumentsControlViewModel viewModel)
		{
			return new DocumentsViewControl.CommandProvider (viewModel);
		}
	}
}
