/*
 * Supplies the simple-control view factory for the storage-location files browser, registered
 * under FORM_ID for the SCStorageLocationFilesView control. For each request the factory overrides
 * build three pieces: a new StorageLocationEvalControlViewModel, a CommandProvider bound to that
 * view model, and a View that wraps the same view model and provider together with a new control
 * instance. The command provider builds its commands from three entity display-info objects. Each
 * command reads its target from the view model: the selected file, the selected directory-tree
 * item, the tree's context item, or the selected-files list. Every command is registered by name
 * and then placed into the files toolbar, the directories toolbar or the directory context menu,
 * so it must be created before its menu reference is added.
 */
using System.Linq.Expressions;

using Syretec.Composition;
using Syretec.General.Commands;
using Syretec.General.Communication.Client;
using Syretec.General.Data;
using Syretec.General.Linq;
using Syretec.General.Linq.Navigation;
using Syretec.General.Trace;
using Syretec.Client.Commands.FileSystemCmd;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewFactory;
using Syretec.Client.ViewModel;
using Syretec.Client.Viewmodels;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.DocMgmt.Client.Base;
using Syretec.Client.Navigation;

namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl
{
    /// <summary>
    /// The three generic arguments fix the view-model type, the entity display-info type and the
    /// control type, and each override below returns an object of the matching type.
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class FilesViewControl : EntitySimpleControlViewFactory<
        Syretec.Client.ViewModels.StorageLocationEvalControlViewModel,
        Syretec.Client.View.IStorageLocationDisplayInfo,
        Syretec.Client.Controls.SCStorageLocationFilesView>
    {
        /// <summary>
        /// String key under which Register publishes this factory.
        /// </summary>
        public const string FORM_ID = "10204";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds the SCStorageLocationFilesView control type to this factory, keyed by FORM_ID.
            ContainerRegistrationClientHelper
                .RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCStorageLocationFilesView,
                FilesViewControl>(c, FORM_ID);
        }

        /// <summary>
        /// Returns a fresh view model on every call, so no state is shared between control
        /// instances; the event and the NoData parameter are not read.
        /// </summary>
        protected override Syretec.Client.ViewModels.StorageLocationEvalControlViewModel NewViewModel(
            ApplicationEvent evt, NoData parameterValue)
        {
            return new Syretec.Client.ViewModels.StorageLocationEvalControlViewModel();
        }

        protected override ISimpleControlView<Syretec.Client.Controls.SCStorageLocationFilesView> NewSimpleControlView(
            ApplicationEvent evt, Syretec.Client.ViewModels.StorageLocationEvalControlViewModel viewModel,
            IAppCmdProvider commandProvider, IViewInfo viewInfo)
        {
            // The view receives the same view model and command provider that the factory passes
            // in, so the commands and the control act on one shared state.
            return new View(viewModel, commandProvider, viewInfo);
        }

        protected override IAppCmdProvider NewCommandProvider(
            ApplicationEvent evt, Syretec.Client.ViewModels.StorageLocationEvalControlViewModel viewModel)
        {
            // The provider holds the view model so that its commands read the current selections
            // from it.
            return new CommandProvider(viewModel);
        }

        private class CommandProvider : Client.CommandContainer.AppCmdProviderSimpleControlEntityBaseGen<
            Syretec.Client.ViewModels.StorageLocationEvalControlViewModel,
            Syretec.Client.View.IStorageLocationDisplayInfo>
        {
            /// <summary>
            /// The base receives vm =&gt; vm.StorageLocation as the entity accessor for this
            /// provider; its third argument is null.
            /// </summary>
            public CommandProvider(Syretec.Client.ViewModels.StorageLocationEvalControlViewModel viewModel)
                : base(viewModel, vm => vm.StorageLocation, null)
            {
                // The three display-info objects are fetched once per provider and act as
                // factories for every entity command built in AddAllCommands.
                FileDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IStorageLocationFileDisplayInfo>();
                DirectoryDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IStorageLocationDirectoryDisplayInfo>();
                DocumentDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IDocumentDisplayInfo>();
            }

            protected IStorageLocationFileDisplayInfo FileDisplayInfo { get; }
            protected IStorageLocationDirectoryDisplayInfo DirectoryDisplayInfo { get; }
            protected IDocumentDisplayInfo DocumentDisplayInfo { get; }

            /// <summary>
            /// Builds each command, registers it under a DocMgmtCmdNames constant with an icon, and
            /// then adds menu references to the command objects it holds in local variables.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Operations that can be performed on the currently selected Files

                var cmdIncludedFile =
                    FileDisplayInfo.CreateCmd_Include(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.Files.SelectedItem);

                // Include and exclude both target Files.SelectedItem; the unblock and block icons
                // tell them apart.
                AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_INCLUDE, cmdIncludedFile,
                StandardCmdIconDefs.CmdUnblockItem);

                var cmdExcludedFile =
                    FileDisplayInfo.CreateCmd_Exclude(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.Files.SelectedItem);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_EXCLUDE, cmdExcludedFile,
                    StandardCmdIconDefs.CmdBlockItem);

                // Unlike cmdOpenFile below, this command goes through the display info and targets
                // the file entity itself, not a path.
                var cmdFileOpen =
                    FileDisplayInfo.CreateCmd_NavView(SCViewModel, 0, SCViewModel, (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.Files.SelectedItem);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_OPEN, cmdFileOpen,
                    DocMgmtEntityIconDefs.StorageLocationFile);

                // Reads only FilePath from the selected file, so it works on the path string
                // rather than on the entity.
                var cmdOpenFile = FileOpen.Create(SCViewModel,
                    (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.Files.SelectedItem.FilePath);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_FILE_FILEOPEN, cmdOpenFile, StandardCmdIconDefs.CmdOpenFile);

                // Operations that can be performed on the currently selected Directory (in the tree view)

                var cmdIncludedDir =
                    DirectoryDisplayInfo.CreateCmd_Include(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItem.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_INCLUDE, cmdIncludedDir,
                    StandardCmdIconDefs.CmdUnblockItem);

                // Each directory command comes in two variants that differ only in the selection
                // they read and their command name. The plain variant reads
                // DirectoryTree.SelectedItem and goes on the toolbar, while the Ctx variant reads
                // SelectedItemContext and goes on the context menu, as the menu references at the
                // end show.
                var cmdIncludedDirCtx =
                    DirectoryDisplayInfo.CreateCmd_Include(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItemContext.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_INCLUDE_CTX, cmdIncludedDirCtx,
                    StandardCmdIconDefs.CmdUnblockItem);


                var cmdExcludedDir =
                    DirectoryDisplayInfo.CreateCmd_Exclude(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItem.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_EXCLUDE, cmdExcludedDir,
                    StandardCmdIconDefs.CmdBlockItem);

                var cmdExcludedDirCtx =
                    DirectoryDisplayInfo.CreateCmd_Exclude(SCViewModel,
                        (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItemContext.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_EXCLUDE_CTX, cmdExcludedDirCtx,
                    StandardCmdIconDefs.CmdBlockItem);

                var cmdDirViewFile =
                    DirectoryDisplayInfo.CreateCmd_NavView(SCViewModel, 0, SCViewModel, (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItem.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_VIEW, cmdDirViewFile,
                    DocMgmtEntityIconDefs.StorageLocationDirectory);

                var cmdDirViewFileCtx =
                    DirectoryDisplayInfo.CreateCmd_NavView(SCViewModel, 0, SCViewModel, (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItemContext.Directory);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_VIEW_CTX, cmdDirViewFileCtx,
                    DocMgmtEntityIconDefs.StorageLocationDirectory);

                // Opens the folder at the selected directory's FilePath; the folder commands are
                // the only ones registered with an explicit CommandVisualizations value.
                var fromDirectoryTreeCmdOpenDirectory = DirectoryOpen.Create(SCViewModel,
                    (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItem.Directory.FilePath, true);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_FOLDER, fromDirectoryTreeCmdOpenDirectory,
                    StandardCmdIconDefs.CmdOpenFolder, CommandVisualizations.Default);

                var fromDirectoryTreeCmdOpenDirectoryCtx = DirectoryOpen.Create(SCViewModel,
                    (Syretec.Client.ViewModels.StorageLocationEvalControlViewModel c) =>
                        c.DirectoryTree.SelectedItemContext.Directory.FilePath, true);

                AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_FOLDER_CTX, fromDirectoryTreeCmdOpenDirectoryCtx,
                    StandardCmdIconDefs.CmdOpenFolder, CommandVisualizations.Default);

                // Create document commands
                var cmdViewDocument = DocumentDisplayInfo.CreateCmd_NavCreateMany(
                    SCViewModel,
                    vm => vm.StorageLocation.ID,
                    vm => vm.CountSelectedFiles,
                    vm => vm.SelectedFiles);

                // Builds several documents at once from the storage location's ID, the
                // selected-file count and the selected-file list, all read from the view model; it
                // is placed only on the files toolbar.
                AddCommand(DocMgmtCmdNames.CMD_NAV_FILE_CREATE_MANY, cmdViewDocument, DocMgmtEntityIconDefs.DocumentCreate);

                // Operations that can be performed on the currently selected Directory (in the tree view)

                var cmdDirNavTableEdit =
                    DirectoryDisplayInfo.CreateCmd_NavTableEdit(SCViewModel, vm => vm.DirectoryTree.SelectedItem.Directory);

                // Targets the toolbar selection only; no Ctx variant exists, so the context menu
                // has no table-edit entry.
                AddCommand(DocMgmtCmdNames.CMD_NAV_STOR_LOC_DIR_TABLE_EDIT, cmdDirNavTableEdit,
                    DocMgmtEntityIconDefs.StorageLocationDirectoryTableEdit);

                // Shortcuts and menu placements...

                AddMenuReference(cmdIncludedFile, DocMgmtMenuNames.MENU_TOOLBAR_FILES, "TOOL_COPY_SEC", 10);
                // The last argument orders entries within a named section, so include (10) comes
                // before exclude (20) in TOOL_COPY_SEC.
                AddMenuReference(cmdExcludedFile, DocMgmtMenuNames.MENU_TOOLBAR_FILES, "TOOL_COPY_SEC", 20);

                AddMenuReference(cmdViewDocument, DocMgmtMenuNames.MENU_TOOLBAR_FILES, "TOOL_NEW_SEC", 10);

                // Entity navigation (10) comes before opening the file by path (20) in
                // TOOL_VIEW_SEC.
                AddMenuReference(cmdFileOpen, DocMgmtMenuNames.MENU_TOOLBAR_FILES, "TOOL_VIEW_SEC", 10);
                AddMenuReference(cmdOpenFile, DocMgmtMenuNames.MENU_TOOLBAR_FILES, "TOOL_VIEW_SEC", 20);

                // Add the standard menus for commands defined in DirectoryDisplayInfo
                // to the toolbar:
                AddMenuReference(cmdIncludedDir, DocMgmtMenuNames.MENU_TOOLBAR_DIRECTORIES, "TOOL_COPY_SEC", 10);
                // The directory toolbar uses the same sections and order values as the files
                // toolbar, but with commands that read DirectoryTree.SelectedItem.
                AddMenuReference(cmdExcludedDir, DocMgmtMenuNames.MENU_TOOLBAR_DIRECTORIES, "TOOL_COPY_SEC", 20);

                AddMenuReference(cmdDirViewFile, DocMgmtMenuNames.MENU_TOOLBAR_DIRECTORIES, "TOOL_VIEW_SEC", 10);
                AddMenuReference(cmdDirNavTableEdit, DocMgmtMenuNames.MENU_TOOLBAR_DIRECTORIES, "TOOL_VIEW_SEC", 20);
                // The folder command comes after view (10) and table edit (20) at order 30.
                AddMenuReference(fromDirectoryTreeCmdOpenDirectory, DocMgmtMenuNames.MENU_TOOLBAR_DIRECTORIES, "TOOL_VIEW_SEC", 30);

                // Add the standard menus for commands defined in DirectoryDisplayInfo
                // to the context menu:
                AddMenuReference(cmdIncludedDirCtx, DocMgmtMenuNames.MENU_CTX_STORLOC_DIR, "CTXMEN_COPY_SEC", 10);
                // The context menu takes only the Ctx variants, so its entries act on the item
                // under the context selection rather than on the tree's current selection.
                AddMenuReference(cmdExcludedDirCtx, DocMgmtMenuNames.MENU_CTX_STORLOC_DIR, "CTXMEN_COPY_SEC", 20);

                // View and open-folder share CTXMEN_PROP_SEC at 10 and 20.
                AddMenuReference(cmdDirViewFileCtx, DocMgmtMenuNames.MENU_CTX_STORLOC_DIR, "CTXMEN_PROP_SEC", 10);
                AddMenuReference(fromDirectoryTreeCmdOpenDirectoryCtx, DocMgmtMenuNames.MENU_CTX_STORLOC_DIR, "CTXMEN_PROP_SEC", 20);
            }

        }

        /// <summary>
        /// The view adds no behaviour of its own; the base class receives the view model, the
        /// provider and a new SCStorageLocationFilesView, so each view owns its own control
        /// instance.
        /// </summary>
        private class View : SimpleControlView<Syretec.Client.ViewModels.StorageLocationEvalControlViewModel,
            IAppCmdProvider,
            Syretec.Client.Controls.SCStorageLocationFilesView>
        {
            public View(Syretec.Client.ViewModels.StorageLocationEvalControlViewModel viewModel,
                IAppCmdProvider commandProvider, IViewInfo viewInfo)
                : base(viewModel, commandProvider, new Syretec.Client.Controls.SCStorageLocationFilesView(), viewInfo)
            {
            }
        }
    }
}
