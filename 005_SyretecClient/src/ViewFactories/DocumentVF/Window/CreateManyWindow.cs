using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModels;
using Syretec.Client.ViewModelParams;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;

using System;

namespace Syretec.Client.ViewFactories.DocumentVF.Window
{
	/// <summary>
	/// Window in which the user creates many documents at once from the evaluated files of a
	/// storage location (opened by DocumentCmd.NavCreateMany): the files as documents to be, the
	/// values to apply to the documents shown, and the save that creates them.
	/// </summary>
	[ContainerRegistrationInfoClass]
	class CreateManyWindow : WindowViewFactorySimple<
		DocumentCreateManyWindowViewModel,
		IAppCmdProvider,
		DocumentCreateManyViewParam
	>
	{
		/// <summary>
		/// Form ID of the window, the view type CreateManyVTI registers.
		/// </summary>
		public const string FORM_ID = "11404";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterWindowViewFactory<CreateManyWindow>(c, FORM_ID);
		}

		protected override DocumentCreateManyWindowViewModel NewViewModel(ApplicationEvent evt, DocumentCreateManyViewParam parameterValue)
		{
			return new DocumentCreateManyWindowViewModel(parameterValue);
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DocumentCreateManyWindowViewModel viewModel)
		{
			return new CommandProvider(viewModel);
		}

		protected override IWindowView NewWindowView(ApplicationEvent evt, DocumentCreateManyWindowViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
		{
			return new View(viewModel, commandProvider, viewInfo, WindowTitleBinder);
		}

		private class CommandProvider : AppCmdProvider<DocumentCreateManyWindowViewModel>
		{
			public CommandProvider(DocumentCreateManyWindowViewModel viewModel)
				: base(viewModel, viewModel.CreateValidator())
			{
			}

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				IDocumentDisplayInfo di = UIDataDatabase.GetEntityDisplayInfo<IDocumentDisplayInfo>();
				DocumentCreateManyWindowViewModel vm = SCViewModel;

				// The save creates the documents of all files and closes the window.
				IAppCmd cmdSave = di.CreateCmd_CreateMany(vm, c => c.CreateManyData, c => c.CreateManyData.Documents.ItemCount, true);
				AddCommand(StandardCmdNames.CMD_SAVE, cmdSave, StandardKeyGestures.Save, StandardCmdIconDefs.CmdSave);

				// Each value entered is applied to the documents the table shows by its own button.
				AddCommand(DocMgmtCmdNames.CMD_DOC_DATEPUB_APPLY, di.CreateCmd_DatePublishedApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.DocumentDate));
				AddCommand(DocMgmtCmdNames.CMD_DOC_KIND_APPLY, di.CreateCmd_KindApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.KindID));
				AddCommand(DocMgmtCmdNames.CMD_DOC_ORGANIZATION_APPLY, di.CreateCmd_OrganizationApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.OrganizationID));
				AddCommand(DocMgmtCmdNames.CMD_DOC_PERSON_APPLY, di.CreateCmd_PersonApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.PersonID));
				AddCommand(DocMgmtCmdNames.CMD_DOC_KEYWORD_APPLY, di.CreateCmd_KeyWordApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.KeyWordID));
				AddCommand(DocMgmtCmdNames.CMD_DOC_CATEGORY_APPLY, di.CreateCmd_CategoryApply(vm, c => c.CreateManyData.FilteredDocuments, c => c.CreateManyData.CategoryID));

				// Closing the window also serves as cancel: nothing is created.
				AddCommandCloseWindow(useAsCancel: true);
			}
		}

		private class View : WindowView<
			DocumentCreateManyWindowViewModel,
			IAppCmdProvider,
			SCNormalWindow
		>
		{
			public View(
				DocumentCreateManyWindowViewModel viewModel,
				IAppCmdProvider commandProvider,
				IViewInfo viewInfo,
				Binders.IGenericPropertyBinder windowTitleBinder
			) : base(viewModel, commandProvider, new SCNormalWindow(), viewInfo, windowTitleBinder)
			{
			}

			/// <summary>
			/// The create control sits in the edit frame of the window, bound to the data of the
			/// documents to be created.
			/// </summary>
			protected override void Init_SetupAndBindControl(ApplicationEvent evt)
			{
				base.Init_SetupAndBindControl(evt);

				var frame = new SCEditWindowFrame()
				{
					Padding = StandardSizes.MarginWindowControl,
				};
				ViewData.Control.Content = frame;

				var control = new SCDocumentCreateMany();
				frame.Content = control;

				control.SetBinding(SCDocumentCreateMany.SCDocumentCreateDataProperty,
					ViewData.ViewModel, vm => vm.CreateManyData
				);
			}
		}
	}
}
