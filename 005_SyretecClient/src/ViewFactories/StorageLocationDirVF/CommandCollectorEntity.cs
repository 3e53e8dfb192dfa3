/*
 * Builds the shared command set for a storage location directory entity view. The constructor
 * looks up seven display-info objects once. AddCommands creates command objects bound to the given
 * view model, registers each under a command name with an optional icon, and places most of them
 * in toolbar and main-menu sections, each with an order number. Both ViewEditControl command
 * providers create a fresh instance, call AddCommands with their view model, then pass the
 * collector to AddCommandsFromCollector, so AddCommands has to run before that transfer.
 */
using Syretec.Database.Model.Path;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.Client.Commands;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.DocMgmt.EntityViewModels;
using Syretec.Client.View;

namespace Syretec.Client.ViewFactories.StorageLocationDirVF
{
    /// <summary>
    /// Extends AppCmdCollectorBase, whose AddCommand and AddMenuReference calls record the commands
    /// and their menu placements.
    /// </summary>
    public class CommandCollectorEntity : AppCmdCollectorBase
    {
        /// <summary>
        /// Every new instance repeats these seven UIDataDatabase lookups, and each calling provider
        /// creates a new instance.
        /// </summary>
        public CommandCollectorEntity()
        {
            StorLocDirDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IStorageLocationDirectoryDisplayInfo>();
            OrganizationDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IOrganizationDisplayInfo>();
            PersonDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IPersonDisplayInfo>();
            KeyWordDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IKeyWordDisplayInfo>();
            CategoryDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<ICategoryDisplayInfo>();
            DocumentKindDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IDocumentKindDisplayInfo>();
            DocPropDetDateTimeDisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IDocPropDetDateTimeDisplayInfo>();
        }

        /// <summary>
        /// Get-only and set only in the constructor, so every command built in AddCommands uses the
        /// same display-info objects for the life of the instance.
        /// </summary>
        protected IStorageLocationDirectoryDisplayInfo StorLocDirDisplayInfo { get; }
        protected IOrganizationDisplayInfo OrganizationDisplayInfo { get; }
        protected IPersonDisplayInfo PersonDisplayInfo { get; }
        protected IKeyWordDisplayInfo KeyWordDisplayInfo { get; }
        protected ICategoryDisplayInfo CategoryDisplayInfo { get; }
        protected IDocumentKindDisplayInfo DocumentKindDisplayInfo { get; }
        protected IDocPropDetDateTimeDisplayInfo DocPropDetDateTimeDisplayInfo { get; }

        /// <summary>
        /// Order numbers sort commands within one menu section. For example, in "TOOL_NEW_SEC" of
        /// the evaluations toolbar, Add (10) comes before Remove (20).
        /// </summary>
        public void AddCommands(IViewModelEntity<IStorageLocationDirectoryViewModel> viewModel)
        {
            // Evaluations
            var cmdAdd = new StorageLocationDirectoryCmd.EvaluationAdd(viewModel, viewModel, nameof(viewModel.Entity));
            var d2 = AddCommand(
                DocMgmtCmdNames.CMD_STORLOC_DIR_EVAL_ADD, cmdAdd, icon: StandardCmdIconDefs.CmdCreateNewItem);
            AddMenuReference(d2, DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS, "TOOL_NEW_SEC", 10);

            var cmdRemove = new StorageLocationDirectoryCmd.EvaluationRemove(viewModel, viewModel, nameof(viewModel.Entity));
            var d3 = AddCommand(
                DocMgmtCmdNames.CMD_STORLOC_DIR_EVAL_REMOVE, cmdRemove, icon: StandardCmdIconDefs.CmdDelete);
            AddMenuReference(d3, DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS, "TOOL_NEW_SEC", 20);

            // Move down (10) and move up (20) share "TOOL_VIEW_SEC" of the evaluations toolbar,
            // separate from the add/remove pair.
            var cmdMoveDown = new StorageLocationDirectoryCmd.EvaluationMoveDown(viewModel, viewModel, nameof(viewModel.Entity));
            var d4 = AddCommand( 
                DocMgmtCmdNames.CMD_STORLOC_DIR_EVAL_MOVE_DOWN, cmdMoveDown, icon: StandardCmdIconDefs.CmdMoveDown);
            AddMenuReference(d4, DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS, "TOOL_VIEW_SEC", 10);

            var cmdMoveUp = new StorageLocationDirectoryCmd.EvaluationMoveUp(viewModel, viewModel, nameof(viewModel.Entity));
            var d5 = AddCommand(
                DocMgmtCmdNames.CMD_STORLOC_DIR_EVAL_MOVE_UP, cmdMoveUp, icon: StandardCmdIconDefs.CmdMoveUp);
            AddMenuReference(d5, DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS, "TOOL_VIEW_SEC", 20);

            // The directory path comes from the lambda c => c.Entity.FilePath, applied to this
            // view model, rather than from a stored string.
            var cmdDirOpen = FileSystemCmd.DirectoryOpen.Create<IViewModelEntity<IStorageLocationDirectoryViewModel>>(viewModel, c => c.Entity.FilePath, true);
            var d6 = AddCommand(
                DocMgmtCmdNames.CMD_DIR_OPEN, cmdDirOpen, icon: StandardCmdIconDefs.CmdOpenFolder);
            AddMenuReference(d6, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_VIEW_SEC", 10);
            // Order 50 in the main-menu doc-detail section puts this after the document kind (10)
            // and date-time (20) list commands added below in the same section.
            AddMenuReference(d6, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_DETAIL, 50);

            // The update-general and update-evaluation commands get no icon and no menu reference
            // here, so they are registered only under their command names.
            var navGen = StorLocDirDisplayInfo.CreateCmd_UpdateGeneral(viewModel, nameof(viewModel.Entity), false);
            var d7 = AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_UPDATE_GENERAL, navGen);

            var navEval = StorLocDirDisplayInfo.CreateCmd_UpdateEval(viewModel, nameof(viewModel.Entity), false);
            var d8 = AddCommand(DocMgmtCmdNames.CMD_STORLOC_DIR_UPDATE_EVAL, navEval);

            // The four classify navigation commands appear in both the entity toolbar and the main
            // menu with matching orders: organization 10, person 20, keyword 30, category 40.
            var cmdNavOrgList = OrganizationDisplayInfo.CreateCmd_NavList(viewModel);
            var d10 = AddCommand(DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST, cmdNavOrgList, icon: DocMgmtEntityIconDefs.Organization); 
            AddMenuReference(d10, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_CLASSIFY, 10);
            AddMenuReference(d10, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_CLASSIFY, 10);

            var cmdNavPersonList = PersonDisplayInfo.CreateCmd_NavList(viewModel);
            var d11 = AddCommand(DocMgmtCmdNames.CMD_NAV_PERSON_LIST, cmdNavPersonList, icon: DocMgmtEntityIconDefs.Person);
            AddMenuReference(d11, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_CLASSIFY, 20);
            AddMenuReference(d11, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_CLASSIFY, 20);

            var cmdNavKeyWordList = KeyWordDisplayInfo.CreateCmd_NavList(viewModel);
            var d12 = AddCommand(DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST, cmdNavKeyWordList, icon: DocMgmtEntityIconDefs.KeyWord );
            AddMenuReference(d12, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_CLASSIFY, 30);
            AddMenuReference(d12, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_CLASSIFY, 30);

            // Category is the only navigation command built with CreateCmd_NavTree, not
            // CreateCmd_NavList.
            var cmdNavCategoryTree = CategoryDisplayInfo.CreateCmd_NavTree(viewModel);
            var d13 = AddCommand(DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE, cmdNavCategoryTree, icon: DocMgmtEntityIconDefs.Category);
            AddMenuReference(d13, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_CLASSIFY, 40);
            AddMenuReference(d13, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_CLASSIFY, 40);

            // Document kind (10) and date-time (20) share the doc-detail sections with the
            // directory-open command.
            var cmdNavDocumentKindList = DocumentKindDisplayInfo.CreateCmd_NavList(viewModel);
            var d15 = AddCommand(DocMgmtCmdNames.CMD_NAV_KIND_LIST, cmdNavDocumentKindList, icon: DocMgmtEntityIconDefs.DocumentKind);
            AddMenuReference(d15, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_DETAIL, 10);
            AddMenuReference(d15, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_DETAIL, 10);

            var cmdNavDocPropDetDateTimeList = DocPropDetDateTimeDisplayInfo.CreateCmd_NavList(viewModel);
            var d16 = AddCommand(DocMgmtCmdNames.CMD_NAV_DPDATETIME_LIST, cmdNavDocPropDetDateTimeList,
                icon: DocMgmtEntityIconDefs.DocPropDetDateTime);
            AddMenuReference(d16, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, DocMgmtMenuSections.SEC_TOOLBAR_VIEW_DOC_DETAIL, 20);
            AddMenuReference(d16, StandardMenuNames.MENU_MAIN, DocMgmtMenuSections.SEC_MAIN_VIEW_DOC_DETAIL, 20);

        }

    }
}
