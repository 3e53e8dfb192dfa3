/*
 * Builds the commands for the storage location create/edit view and files each one under a
 * DocMgmtCmdNames key. The commands are a list-of-values dialog that edits the location's
 * Definition, an evaluate command placed on the entity toolbar, and navigation commands to file
 * types, orphan documents and storage-location orphans. The file-type and document display infos
 * are fetched once when the object is built and are reused by each AddCommands call. The storage
 * location's own display info is passed in with every call.
 */
using System;
using System.Windows.Controls;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.ViewModelParams;
using StorageLocationState = Syretec.General.Communication.StorageLocationState;

namespace Syretec.Client.ViewFactories.StorageLocationVF;

public class CommandCollectorEntity : AppCmdCollectorBase
{
	/// <summary>
	/// Fetched once in the constructor; AddCommands uses it to build the file-type list navigation
	/// command.
	/// </summary>
	private readonly IFileTypeDisplayInfo fileTypeDisplayInfo;
	/// <summary>
	/// Fetched once in the constructor; AddCommands uses it to build the orphan-documents
	/// navigation command for the current storage location.
	/// </summary>
	private readonly IDocumentDisplayInfo documentDisplayInfo;

	public CommandCollectorEntity() : base()
	{
		this.fileTypeDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IFileTypeDisplayInfo>();
		this.documentDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IDocumentDisplayInfo>();
	}

	/// <summary>
	/// Throws ArgumentNullException when displayInfo is null; viewModel is not checked here and is
	/// handed to every command it builds.
	/// </summary>
	public void AddCommands(IStorageLocationCreateEditViewModel viewModel, IStorageLocationDisplayInfo displayInfo)
	{
		if(displayInfo == null)
			throw new ArgumentNullException(nameof(displayInfo));

		// The dialog gets a DirectoryViewParam built from an empty string and the current
		// Definition, and its string result is written straight back into Definition.
		AppCmdLovDialog<IStorageLocationCreateEditViewModel, DirectoryViewParam, string> lovDialogCmd = new AppCmdLovDialog<IStorageLocationCreateEditViewModel, DirectoryViewParam, string>(
			viewModel,
			"10300",
			true,
			vm => new DirectoryViewParam(string.Empty, vm.StorageLocation.Entity.Definition),
			(vm, s) => vm.StorageLocation.Entity.Definition = s
		);

		// Converts the location's State to the command's enabled flag, so the dialog is enabled
		// only while the state is StorageLocationState.Normal and disabled for any other state.
		SCControl.SetBindingWithConversion<IStorageLocationCreateEditViewModel, StorageLocationState, bool>(
			lovDialogCmd,
			AppCmdBase.SCIsEnabledProperty,
			viewModel,
			vm => vm.StorageLocation.Entity.State,
			s => s == StorageLocationState.Normal
		);

		this.AddCommand(DocMgmtCmdNames.CMD_STORLOCDEF_LOV, lovDialogCmd);

		IAppCmdServer openCmd = displayInfo.CreateCmd_Evaluate(viewModel, c => c.StorageLocation.Entity);
		// Keeps the returned descriptor because the toolbar menu reference below must point at
		// this exact registration.
		AppCmdDescriptor opencmdDesc = this.AddCommand(DocMgmtCmdNames.CMD_STORLOC_EVAL, openCmd, null, StandardCmdIconDefs.CmdRefresh);
		this.AddMenuReference(opencmdDesc, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_COPY_SEC", 10);

		// Built from the view model alone, with no selector for the current entity.
		IAppCmd fileTypeNavCmd = this.fileTypeDisplayInfo.CreateCmd_NavList(viewModel);
		this.AddCommand(DocMgmtCmdNames.CMD_NAV_FILETYPE_LIST, fileTypeNavCmd, null, StandardCmdIconDefs.CmdOpenListView);

		// Scoped to the current storage location through the selector, so the orphan documents
		// listed belong to that location.
		this.AddCommand(
			DocMgmtCmdNames.CMD_NAV_ORPHAN_DOCS,
			this.documentDisplayInfo.CreateCmd_NavOrphans(viewModel, c => c.StorageLocation.Entity)
		);
		this.AddCommand(
			DocMgmtCmdNames.CMD_NAV_STORLOC_ORPHAN,
			displayInfo.CreateCmd_NavOrphan( viewModel, c => c.StorageLocation.Entity)
		);
	}
}
