/*
 * Registers the category simple control for viewing, editing and creating, pairing
 * SCEntityViewEditCreate with this factory under key "11502". NewCommandProvider wraps the control
 * view model in the nested CommandProivder, which gets a fresh Validator over the static
 * path_validation paths. Besides the base and collector commands, the provider adds save and
 * create commands at ViewModelEntityPath. It also adds a new-subcategory command, which is placed
 * on the entity toolbar, and an extended new-subcategory command, which is registered without a
 * menu reference.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation; 
using Syretec.Client.CommandContainer; 
using Syretec.Client.Validation; 
using Syretec.Client.View; 
using Syretec.Client.Command.Standard; 
using Syretec.Client.Commands.CategoryCmd; 
using Syretec.Client.ViewModel; 
using Syretec.Client.Controls;
using Syretec.Client.Resources; 
using Syretec.Database.Model.Path; 
using Syretec.General.Trace; 
using Syretec.General.Data; 
using Syretec.Composition; 

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{/////////////////////////////////////////////////////////////////////////////////////////////////
	[ContainerRegistrationInfoClass]
	internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<CategoryViewModel,
        CategoryViewModelFactory, ICategoryViewModel,
		ICategoryDisplayInfo, SCCategoryViewEditCreate>
	{
		/// <summary>
		/// Key that Register passes to the simple-control helper.
		/// </summary>
		public const string FORM_ID="11502";
	    //-------------------------------------------------------------------------------------------
        private class Validator : EntityControlValidator<CategoryViewModel,ICategoryViewModel,CategoryValidationTestAdderFactory>
	    {
            /// <summary>
            /// All Validator instances share the static path_validation paths.
            /// </summary>
            public Validator()
                : base(path_validation)
	        {
	        }
	    }//--------------------------------------------------------------------------------------------
        /// <summary>
        /// The new modifier hides an inherited static Register; the attribute marks this one for
        /// the container.
        /// </summary>
        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c,FORM_ID);
        }
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,DatabaseControlViewModelEntity<CategoryViewModel,CategoryViewModelFactory, ICategoryViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }
	    //-------------------------------------------------------------------------------------------
        #region CommandProvider
        static readonly EntityPathes<PathEntities.CategoryPath> path_validation=new EntityPathes<PathEntities.CategoryPath>();
        //-------------------------------------------------------------------------------------------
        class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<ICategoryViewModel,ICategoryDisplayInfo>
        {
            /// <summary>
            /// The view model, validator, true, false and 0 are passed to the base constructor
            /// unchanged.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<ICategoryViewModel> viewModel)
                : base(viewModel, new Validator(), true,false, 0)
            {
            }

            #region Commands
            #endregion
            #region abstract base class implementation

            protected override IIconDefinition IconDelete { get; } = DocMgmtEntityIconDefs.CategoryDelete;
 
            
            /// <summary>
            /// Saving updates the entity under the ViewModelEntityPath the base class provides.
            /// </summary>
            protected override IAppCmdEntity CreateCommandSave()
            {
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }
            /// <summary>
            /// After a successful create, ViewActionAfterCreate.NewView is requested from the
            /// command.
            /// </summary>
            protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath,ViewActionAfterCreate.NewView);
            }
            /// <summary>
            /// Virtual so a derived provider can place the new-subcategory command elsewhere.
            /// AddAllCommands calls it with that command's descriptor.
            /// </summary>
            protected virtual void AddMenuReferencesStartCreateSub(AppCmdDescriptor cmdDescCreate)
            {
                // Places the command in the entity toolbar under section "TOOL_NEW_SEC" with
                // position value 10.
                this.AddMenuReference(cmdDescCreate, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 10);
            }
            /// <summary>
            /// The order is: base commands, collector commands, the new-subcategory command with
            /// its toolbar entry, then the extended variant.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
		    {
		        base.AddAllCommands(evt);
                CommandCollectorEntity cc=new CommandCollectorEntity();
                cc.AddCommands(SCViewModel);
                this.AddCommandsFromCollector(cc);


                // Holds the descriptor of the new-subcategory command so the menu placement can be
                // attached to it.
                AppCmdDescriptor cmdDesc;
                // Kontext New Subcategory
                cmdDesc = this.AddCommand(DocMgmtCmdNames.CMD_CATEGORY_CLIENT_START_NEW_SUB, DisplayInfo.CreateCmd_ClientStartNewSub(SCViewModel, vm=>vm.Entity)
                    ,null,DocMgmtEntityIconDefs.CategoryCreate);
                // Both subcategory commands take their starting entity from vm.Entity. Only the
                // first one gets a menu reference; the extended one is registered under its
                // command name alone.
                AddMenuReferencesStartCreateSub(cmdDesc);
                // Kontext New Subcategory extedend
                this.AddCommand(DocMgmtCmdNames.CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT, DisplayInfo.CreateCmd_ClientStartNewSubExt(SCViewModel, vm=>vm.Entity));

            }
			#endregion
		}
        #endregion
	}/////////////////////////////////////////////////////////////////////////////////////////////////
}
