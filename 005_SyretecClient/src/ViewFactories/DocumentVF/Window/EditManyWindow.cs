/*
 * Opens a window for changing several documents at once, built from a DocumentEditManyViewParam.
 * NewViewModel wraps the parameter in a DocumentEditManyWindowViewModel. The view nests an
 * SCDocumentEditMany inside an SCEditWindowFrame and binds it to the view model's EditManyData.
 * The command provider's save collects, from that same EditManyData, the chosen documents, the ids
 * added to and removed from persons, organizations, keywords and categories, and the document
 * kind. After the window's view model is disposed, DisposeViewModelPost disposes EditManyData on a
 * thread-pool task.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.ViewModelParams;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

using System;

namespace Syretec.Client.ViewFactories.DocumentVF.Window
{
	[ContainerRegistrationInfoClass]
	class EditManyWindow : WindowViewFactorySimple<
		DocumentEditManyWindowViewModel, 
		IAppCmdProvider,
		DocumentEditManyViewParam
	>
	{
		public const string FORM_ID = "11406";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterWindowViewFactory<EditManyWindow>(c, FORM_ID);
		}

		protected override DocumentEditManyWindowViewModel NewViewModel(ApplicationEvent evt, DocumentEditManyViewParam parameterValue)
		{
			// Each window gets its own view model from the parameter it was opened with.
			return new DocumentEditManyWindowViewModel(parameterValue);

		}
        protected async override System.Threading.Tasks.Task DisposeViewModelPost(ApplicationEvent evt, IViewModel viewModel)
        {
			// The cast requires the view model to be a DocumentEditManyWindowViewModel, or it
			// throws. Dispose runs through Task.Run, and awaiting it means the hook finishes only
			// after Dispose does, with any exception from Dispose rethrown here.
			await System.Threading.Tasks.Task.Run(() =>
			{
				var vm = (DocumentEditManyWindowViewModel)viewModel;
				vm.EditManyData.Dispose();
			});
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DocumentEditManyWindowViewModel viewModel)
		{
			return new CommandProvider(viewModel);
		}

		/// <summary>
		/// The base factory's WindowTitleBinder is passed on so the view can bind the window title.
		/// </summary>
		protected override IWindowView NewWindowView(ApplicationEvent evt, DocumentEditManyWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
		{
			return new View(viewModel, commandProvider, viewInfo, WindowTitleBinder);
		}

		/// <summary>
		/// Window title message, with German and English text supplied by the attributes.
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Ändere mehrere Dokumente")]
		[UserMessageInfoEn("Change several documents")]
		public sealed class DocumentEditMany_Title : UserMessage
		{
			public DocumentEditMany_Title() : base() { }
		}


		private class CommandProvider : AppCmdProvider<DocumentEditManyWindowViewModel>
		{
			public IDocumentDisplayInfo DocumentDisplayInfo { get; }

			public CommandProvider(DocumentEditManyWindowViewModel viewModel)
				: base(viewModel, null)
			{
				// Display info is fetched once here and reused by AddAllCommands.
				DocumentDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IDocumentDisplayInfo>();
			}

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				IDocumentDisplayInfo di = DocumentDisplayInfo;
				DocumentEditManyWindowViewModel vm = SCViewModel;

				// Each pair of selectors reads the added and removed target ids for one relation
				// from EditManyData. It is followed by the selected DocumentKindID, and the final
				// true is passed through unchanged.
				IAppCmd cmdSave = di.CreateCmd_UpdateMany(vm, vm => vm.EditManyData.Documents,
					vm => vm.EditManyData.Persons.TargetEntityIdsAdded,
					vm => vm.EditManyData.Persons.TargetEntityIdsRemoved,
					vm => vm.EditManyData.Organizations.TargetEntityIdsAdded,
					vm => vm.EditManyData.Organizations.TargetEntityIdsRemoved,
					vm => vm.EditManyData.KeyWords.TargetEntityIdsAdded,
					vm => vm.EditManyData.KeyWords.TargetEntityIdsRemoved,
					vm => vm.EditManyData.Categories.TargetEntityIdsAdded,
					vm => vm.EditManyData.Categories.TargetEntityIdsRemoved,
					vm => vm.EditManyData.DocumentKinds.DocumentKindID,
					true
				);
				// Save is also triggered by the standard save key gesture.
				AddCommand(StandardCmdNames.CMD_SAVE, cmdSave, StandardKeyGestures.Save, StandardCmdIconDefs.CmdSave);


				// This is the same edit-many navigation as in the document list, but the count and
				// provider are read from EditManyData.
				IAppCmd cmdNaviEditDocs = DocumentDisplayInfo.CreateCmd_NavEditMany(
                    SCViewModel,
                    vm => vm.EditManyData.SelectedDocumentsCount,
					vm=>vm.EditManyData.SelectedDocumentsProvider
				);
				AppCmdDescriptor naviEditManyCmd = AddCommand(DocMgmtCmdNames.CMD_NAV_DOCS_EDIT, cmdNaviEditDocs, null, StandardCmdIconDefs.CmdEdit);
				AddMenuReference(naviEditManyCmd, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_NAV_SEC", 10);

				// The close command also serves as cancel for the window.
				AddCommandCloseWindow(useAsCancel: true);
			}
		}

		private class View : WindowView<
			DocumentEditManyWindowViewModel,
			IAppCmdProvider,
			SCNormalWindow
		>
		{
			public View(
				DocumentEditManyWindowViewModel viewModel,
				IAppCmdProvider commandProvider,
				IViewInfo viewInfo,
				Binders.IGenericPropertyBinder windowTitleBinder
			) : base(viewModel, commandProvider, new SCNormalWindow(), viewInfo, windowTitleBinder)
			{
			}

			protected override void Init_SetupAndBindControl(ApplicationEvent evt)
			{
				base.Init_SetupAndBindControl(evt);

				// The frame takes the window's content and the edit control sits inside it, so
				// padding applies around the whole editor.
				var frame = new SCEditWindowFrame()
				{
					Padding = StandardSizes.MarginWindowControl,
				};
				ViewData.Control.Content = frame;

				var control = new SCDocumentEditMany();
				frame.Content = control;

				// Binds the control's data property to EditManyData, the same object the save
				// command reads and DisposeViewModelPost disposes.
				control.SetBinding(SCDocumentEditMany.SCDocumentEditManyDataProperty,
					ViewData.ViewModel, vm => vm.EditManyData
				);
			}
		}
	}
}
