/*
 * Builds the category tree view with edit and create support under key "11505". The constructor
 * fixes the entity paths and the query type first. NewViewModel then builds a
 * CategoryTreeCreateEditControlViewModel from those paths, SetupAndBindControl binds the tree
 * control to it, and NewCommandProvider wraps it in the nested CommandProvider. That provider adds
 * a popup open command, a new-subcategory command tied to the selected tree item, collector
 * commands and a recycle-bin navigation command.
 */
using System;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Validation;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.Commands;
using Syretec.Client.FrameworkDataEdit;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.ViewFactories.CategoryVF.Control
{
    [ContainerRegistrationInfoClass]
	internal class TreeViewEditCreateControl : ControlViewFactorySimple<SCCategoryTreeViewEditCreate, ICategoryTreeCreateEditViewModel,NoData>
    {
	    /// <summary>
	    /// Key used by Register and by the open-in-window command to reach this same form.
	    /// </summary>
	    public const string FORM_ID="11505";
		//-------------------------------------------------------------------------------------------
		[Serializable]
		[UserMessageInfoDe("Kategorien")]
		[UserMessageInfoEn("Categories")]
		public class CategoryTreeViewEditCreateView_Title : UserMessage
		{
		}
		//-------------------------------------------------------------------------------------------
		class CommandProvider 
			: AppCmdProviderControlEntityListSimple<ICategoryTreeCreateEditViewModel,ICategoryDisplayInfo>
		{

            /// <summary>
            /// Opening in a window navigates back to this form's FORM_ID as a popup dialog with no
            /// parameter; the true flag is passed through unchanged.
            /// </summary>
            protected override IAppCmd CreateCommandOpenInWindow(ICategoryTreeCreateEditViewModel viewModel)
            {
                return new AppCmdNavigateNoParam(viewModel, FORM_ID, WindowOpenMode.PopupDialog, true);
            }

           protected override IAppCmd CreateCommandNavNew()
			{
				return new ClientStartNewRef(SCViewModel);
			}
			protected override IIconDefinition IconNavRecycleBin
			{
				get
				{
					return DocMgmtEntityIconDefs.DEL_Category;
				}
			}
			/// <summary>
			/// The order is: base commands, the subcategory command with its context-menu entry,
			/// collector commands, then the recycle-bin command.
			/// </summary>
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);
                // The parent ID is given as a lambda over the view model, so it is read from the
                // tree's selected item when the lambda is invoked, not when the command is
                // registered.
                IAppCmd cmdNewSub= DisplayInfo.CreateCmd_ClientStartNewSubExtRef(SCViewModel, 
                    vm => vm.EntityTree.SelectedTreeItemContext.Item.ID, DocMgmtCmdNames.CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT);
                // The returned descriptor is kept so the next line can attach a menu reference to
                // it. No value (null) is passed for the third argument, and CategoryCreate is used
                // as the icon.
                AppCmdDescriptor cmdDesc = AddCommand(DocMgmtCmdNames.CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT,
						cmdNewSub,
                        null, DocMgmtEntityIconDefs.CategoryCreate);
				// Places the command in the category context menu under section "CTXMEN_COPY_SEC"
				// with position value 10.
				AddMenuReference(cmdDesc, DocMgmtMenuNames.MENU_CTX_CATEGORY, "CTXMEN_COPY_SEC", 10);
				
                CommandCollectorEntityList cc=new CommandCollectorEntityList();
				cc.AddCommands(SCViewModel);
				this.AddCommandsFromCollector(cc);

                AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
			}
			protected override IIconDefinition IconNavCreateNewItem { get; } = DocMgmtEntityIconDefs.CategoryCreate;

			/// <summary>
			/// The view model, 0 and three nulls are passed to the base constructor unchanged.
			/// </summary>
			public CommandProvider(ICategoryTreeCreateEditViewModel viewModel) 
				: base(viewModel, 0,null, null, null)
			{
			}

		}

		/// <summary>
		/// Both get-only properties can only be assigned here. NewViewModel reads Pathes, so the
		/// factory must be constructed before any view model is created.
		/// </summary>
		public TreeViewEditCreateControl()
            : base()
		{
            Pathes=ApplicationPathFactory.Instance.DocMgmt_All_Categories;
            QueryType=ApplicationQueryFactory.Instance.DocMgmt_QC_EntityModel.Category.AllQuery.QueryType;
		}

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<TreeViewEditCreateControl>(c,FORM_ID);
		}
        //-----------------------------------------
        protected override IIconDefinition RetrieveTitleIcon()
        {
            return DocMgmtEntityIconDefs.CategoryList;
        }


		/// <summary>
		/// Binds two properties of the tree control: its entity-tree view model follows
		/// vm.EntityTree, and the edit-panel visibility follows
		/// vm.Presentation.IsDetailViewVisible.
		/// </summary>
		protected override void SetupAndBindControl(ApplicationEvent evt,SCCategoryTreeViewEditCreate tree, ICategoryTreeCreateEditViewModel viewModel)
        {
            tree.SetBinding(SCCategoryTreeViewEditBase<SCEntityViewEditCreate>.SCEntityTreeViewModelProperty
                , viewModel, vm => vm.EntityTree);

           tree.SetBinding(SCCategoryTreeViewEditBase<SCEntityViewEditCreate>.SCIsViewEditVisibleProperty
                , viewModel, vm => vm.Presentation.IsDetailViewVisible);
       }

        /// <summary>
        /// Builds the view model from the Pathes set in the constructor; evt, viewID and the NoData
        /// parameter are not used.
        /// </summary>
        protected override ICategoryTreeCreateEditViewModel NewViewModel(ApplicationEvent evt, UniqueID viewID, NoData parameterValue)
		{
            return new CategoryTreeCreateEditControlViewModel(Pathes);
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,ICategoryTreeCreateEditViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// Entity paths for all categories, fixed in the constructor.
        /// </summary>
        public EntityPathes Pathes { get; }


        /// <summary>
        /// Query type of the all-categories query, fixed in the constructor.
        /// </summary>
        public IEntityQueryType QueryType { get; }


    }
}
