/*
 * Gathers the commands that act on a single StorageLocationFile, so a view's command provider can
 * take them all over in one step.
 */
using Syretec;
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.FileSystemCmd;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.DocMgmt.Client;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.DocMgmt.Client.ViewModels;
using Syretec.DocMgmt.General;
using Syretec.DocMgmt.General.Db.Generated;
using Syretec.General.General;
using Syretec.General.ExceptionHandling;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.StorageLocationFileVF
{
	using Syretec.Client.EntityViewModels;

	/// <summary>
	/// Central collection of all Commands for entity and subentities
	/// </summary>
	public class CommandCollectorEntity : AppCmdCollectorBase
	{
        //---------------------------------------------------------------------------------------
        /// <summary>
        /// Add Commands only for the StorageLocationFile
        /// </summary>

        public void AddCommands(IViewModelEntity<IStorageLocationFileViewModel> viewModel)
        {	
  			// Builds the open-file command; the lambda selects the entity's FilePath as the file
  			// to open.
  			var cmd = FileOpen.Create(viewModel, vm => vm.Entity.FilePath);
			// Registers the command under the file-open name with the standard open-file icon; the
			// returned descriptor is what the menu reference below attaches to.
			var cmdDesc = AddCommand(DocMgmtCmdNames.CMD_FILE_OPEN, cmd, null, StandardCmdIconDefs.CmdOpenFile);
			// Places the command in the entity toolbar, in the TOOL_VIEW_SEC section.
			AddMenuReference(cmdDesc, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_VIEW_SEC", 10);
		}
	}
}
