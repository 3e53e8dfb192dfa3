/*
 * Registers a control view factory under form id 11407 that shows orphaned document data. For a
 * long navigation parameter it builds an OrphanDocumentDataWindowViewModel, binds the view model's
 * OrphanData to an SCOrphanDocumentData control and attaches a private command provider. That
 * provider builds five commands from the storage location directory and file display infos. Each
 * command reads the storage location and the current folder-tree or document selection from the
 * same view model. All five are placed in the entity tool bar in two sections.
 */
namespace Syretec.Client.ViewFactories.DocumentVF.Control;

using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Windows.Controls;

[ContainerRegistrationInfoClass]
internal class OrphanListControl : ControlViewFactorySimple<SCOrphanDocumentData, OrphanDocumentDataWindowViewModel, long>
{
	/// <summary>
	/// Form id under which Register places this factory in the container.
	/// </summary>
	public static string FORM_ID = "11407";
	
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationClientHelper.RegisterControlViewFactory<OrphanListControl>(c, FORM_ID);
	}

	/// <summary>
	/// The control receives the view model's OrphanData, which is the same object the tool-bar
	/// commands read their selections from.
	/// </summary>
	protected override void SetupAndBindControl(ApplicationEvent evt, SCOrphanDocumentData control, OrphanDocumentDataWindowViewModel viewModel)
	{
		control.Padding = StandardSizes.MarginAll;
		control.SCData = viewModel.OrphanData;
	}

	protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, OrphanDocumentDataWindowViewModel viewModel)
	{
		return new CommandProvider(viewModel);
	}

	protected override OrphanDocumentDataWindowViewModel NewViewModel(ApplicationEvent evt,
		UniqueID viewID, long parameterValue)
	{
		// The long parameter is passed straight to the view model; evt and viewID are not used
		// here.
		return new OrphanDocumentDataWindowViewModel(parameterValue);
	}

	protected override IIconDefinition RetrieveTitleIcon()
	{
		return DocMgmtEntityIconDefs.DocumentList;
	}

	private class CommandProvider : AppCmdProviderBase<OrphanDocumentDataWindowViewModel>
	{
		public CommandProvider(OrphanDocumentDataWindowViewModel viewModel) : base(viewModel, null)
		{
			// Both display infos are fetched once per provider and reused by every command created
			// in AddAllCommands.
			StorageLocationDirectoryDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<Client.View.IStorageLocationDirectoryDisplayInfo>();
			StorageLocationFileDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<Client.View.IStorageLocationFileDisplayInfo>();
		}

		protected Client.View.IStorageLocationDirectoryDisplayInfo StorageLocationDirectoryDisplayInfo { get; }
		protected Client.View.IStorageLocationFileDisplayInfo StorageLocationFileDisplayInfo { get; }

		/// <summary>
		/// The commands stand in the entity tool bar of the window: those of the selected folder,
		/// then those of the selected document.
		/// </summary>
		protected override void AddAllCommands(ApplicationEvent evt)
		{
			// Each selector below is a lambda over the view model, so building a command reads
			// neither the storage location nor the selected tree item; those values are read only
			// when the command evaluates the lambdas.
			var displayInfo_StorLocDir = StorageLocationDirectoryDisplayInfo;
			var vm = SCViewModel;
			var cmd = displayInfo_StorLocDir.CreateCmd_GetDirectoryCandidates(
				vm, vm => vm.OrphanData.StorageLocation, vm => vm.OrphanData.DocDirTree.SelectedTreeItem.Path,
				vm => vm.OrphanData.DocDirTree.SelectedTreeItem.IsOrphan, vm => vm.OrphanData.DocDirTree.SelectedTreeItem);
			// The five calls pass the rising values 10, 20, 30, 40 and 50 as their last argument,
			// in the same folder-then-document order as the commands are added; the two folder
			// commands share section TOOL_DIR_SEC and the three file commands TOOL_FILE_SEC.
			AddMenuReference(AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_GET_ORPHAN_CANDIDATES, cmd), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_DIR_SEC", 10);

			var displayInfo_StorLoc = StorageLocationDirectoryDisplayInfo;
			var vm2 = SCViewModel;
			// Correcting a folder uses the same directory display info as the candidate search,
			// and takes the selected tree item's Path together with its CorrectedDirectoryPath.
			var cmdCorr = displayInfo_StorLoc.CreateCmd_CorrectOrphanDirectoryPath(vm2, vm => vm.OrphanData.StorageLocation,
				vm => vm.OrphanData.DocDirTree.SelectedTreeItem.Path,
				vm => vm.OrphanData.DocDirTree.SelectedTreeItem.CorrectedDirectoryPath);
			AddMenuReference(AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_CORRECT_ORPHAN_DIR, cmdCorr), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_DIR_SEC", 20);

			var displayInfo_StorLocFile = StorageLocationFileDisplayInfo;
			var vm_file = SCViewModel;
			// Both candidate searches (same name here, same directory below) receive the selected
			// document and SelectedOrphanDocInfo and differ only in the factory method they call.
			var cmd_file = displayInfo_StorLocFile.CreateCmd_GetOrphanFileCandidatesSameName(vm_file, vm => vm.OrphanData.StorageLocation,
				vm => vm.OrphanData.Documents.SelectedItem, vm => vm.OrphanData.SelectedOrphanDocInfo);
			AddMenuReference(AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_NAME, cmd_file), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_FILE_SEC", 30);
			
			var displayInfo_StorLocFile2 = StorageLocationFileDisplayInfo;
			var vm_file2 = SCViewModel;
			var cmd_file2 = displayInfo_StorLocFile2.CreateCmd_GetOrphanFileCandidatesSameDir(vm_file2, vm => vm.OrphanData.StorageLocation,
				vm => vm.OrphanData.Documents.SelectedItem, vm => vm.OrphanData.SelectedOrphanDocInfo);
			AddMenuReference(AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_DIR, cmd_file2), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_FILE_SEC", 40);
			
			var displayInfo_StorLocFile3 = StorageLocationFileDisplayInfo;
			var vm_file3 = SCViewModel;
			// Unlike the two searches, the correction passes only the CorrectedFilePath of
			// SelectedOrphanDocInfo rather than the info object itself.
			var cmd_file3 = displayInfo_StorLocFile3.CreateCmd_CorrectOrphanFilePath(vm_file3, vm => vm.OrphanData.StorageLocation,
				vm => vm.OrphanData.Documents.SelectedItem, vm => vm.OrphanData.SelectedOrphanDocInfo.CorrectedFilePath);
			AddMenuReference(AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_CORRECT_ORPHAN_FILE_PATH, cmd_file3), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_FILE_SEC", 50);

		}
	}

	/// <summary>
	/// Serializable user message carrying the German and English texts for the orphan document
	/// list.
	/// </summary>
	[System.Serializable]
	[UserMessageInfoDe("Verwaiste Dokumente")]
	[UserMessageInfoEn("Orphan documents")]
	public class OrphanDocumentList_Title : UserMessage
	{
		public OrphanDocumentList_Title() : base()
		{
		}
	}

}
