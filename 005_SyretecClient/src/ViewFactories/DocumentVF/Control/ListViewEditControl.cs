/*
 * Registers a control view factory that shows the document list in an SCDocumentTableViewEdit
 * control. Each view gets a new DocumentListViewModel, which is handed to the control through its
 * SCDocumentList property. A nested command provider builds on the generic entity-list commands.
 * It adds the detail toggle to the documents toolbar, places the recycle-bin navigation, and adds
 * a load command and an edit-many navigation that reads the list's current selection.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.DocumentVF.Control
{
	[ContainerRegistrationInfoClass]
	partial class ListViewEditControl : 
		ControlViewFactorySimple<SCDocumentTableViewEdit, DocumentListViewModel, NoData>
	{
		/// <summary>
		/// Key passed to Register for this factory.
		/// </summary>
		public const string FORM_ID = "11400";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditControl>(c, FORM_ID);
		}

		protected override void SetupAndBindControl(
			ApplicationEvent evt,
			SCDocumentTableViewEdit control,
			DocumentListViewModel viewModel
		)
		{
			// Padding is set first, then the view model is assigned so the control shows its
			// document list.
			control.Padding = StandardSizes.MarginAll;
			control.SCDocumentList = viewModel;
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DocumentListViewModel viewModel)
		{
			return new CommandProvider(viewModel);
		}

		protected override DocumentListViewModel NewViewModel(
			ApplicationEvent evt,
			UniqueID viewID,
			NoData parameterValue
		)
		{
			// The parameter type is NoData, so parameterValue carries nothing; a new view model
			// per call means views never share list state.
			return new DocumentListViewModel();
		}

		protected override IIconDefinition RetrieveTitleIcon()
		{
			return DocMgmtEntityIconDefs.DocumentList;
		}

		/// <summary>
		/// Title message for the list view, with German and English text supplied by the
		/// attributes.
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Dokumente")]
		[UserMessageInfoEn("Documents")]
		public class DocumentListViewEditView_Title : UserMessage
		{
			public DocumentListViewEditView_Title(): base() { }
		}

		partial class CommandProvider : AppCmdProviderControlEntityListSimple<
			DocumentListViewModel,
			IDocumentDisplayInfo
		>
		{
			protected override IAppCmd CreateCommandNavNew()
			{
				return null;
			}
			/// <summary>
			/// The icon for the create-new item is still supplied, although CreateCommandNavNew
			/// returns null.
			/// </summary>
			protected override IIconDefinition IconNavCreateNewItem
			{
				get { return DocMgmtEntityIconDefs.DocumentCreate; }
			}

			protected override IIconDefinition IconNavRecycleBin
			{
				get { return DocMgmtEntityIconDefs.DEL_Document; }
			}

			protected override void AddMenuReferencesListToggleDetail(
				AppCmdDescriptor cmdDetailOn,
				AppCmdDescriptor cmdDetailOff
			)
			{
				// The base call keeps the standard references; the toggle is then also placed in
				// the documents toolbar, section "TOOL_VIEW_SEC", position 10.
				base.AddMenuReferencesListToggleDetail(cmdDetailOn, cmdDetailOff);

				AddMenuToggleRefrence(cmdDetailOn, cmdDetailOff,
					DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_VIEW_SEC", 10);
			}

			/// <summary>
			/// The base method is not called, so only these two placements apply: main menu
			/// "MAIN_LIST_SEC" at 20 and documents toolbar "TOOL_NEW_SEC" at 30.
			/// </summary>
			protected override void AddMenuReferencesNavRecycleBin(AppCmdDescriptor cmdDesc)
			{
				AddMenuReference(cmdDesc,
					StandardMenuNames.MENU_MAIN, "MAIN_LIST_SEC", 20);
				AddMenuReference(cmdDesc,
					DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_NEW_SEC", 30);
			}


			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);

				AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));


				// The same list view model is passed for both arguments.
				IAppCmd cmdLoad = DisplayInfo.CreateCmd_Load(SCViewModel, SCViewModel);
				AddCommand(DocMgmtCmdNames.CMD_DOCLIST_LOAD, cmdLoad);

                // The command gets selectors for the selected-document count and provider, so it
                // reads the selection from the list view model rather than a fixed value.
                IAppCmd cmdEditMany = DisplayInfo.CreateCmd_NavEditMany(
					SCViewModel,
					vm => vm.SelectedDocumentsCount,
                    vm => vm.SelectedDocumentsProvider
					);
				// No key gesture (null) and the standard edit icon; the returned descriptor is
				// then placed in the documents toolbar.
				AppCmdDescriptor cmdDescEditMany = AddCommand(DocMgmtCmdNames.CMD_NAV_DOCS_EDIT, cmdEditMany, null, StandardCmdIconDefs.CmdEdit);
				AddMenuReference(cmdDescEditMany, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_NAV_SEC", 10);
			
			}
		}// class CommandProvider
	}
}
