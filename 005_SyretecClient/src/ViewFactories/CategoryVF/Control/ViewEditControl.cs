/*
 * Registers the single-category view and edit form under key "11501". NewCommandProvider wraps the
 * entity view model in the nested CommandProvider, which receives a new Validator. The Validator
 * runs the category validation tests over the static path_validation paths. The provider adds the
 * base commands, collector commands, a delete icon, an update command for saving, and a
 * list-navigation command built as a tree navigation.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation; 
using Syretec.Client.CommandContainer; 
using Syretec.Client.Validation; 
using Syretec.Client.View; 
using Syretec.Client.Command.Standard; 
using Syretec.Client.Commands; 
using Syretec.Client.ViewModel; 
using Syretec.Client.Controls;
using Syretec.Client.Resources; 
using Syretec.Database.Model.Path; 
using Syretec.General.Trace; 
using Syretec.General.Messages; 
using Syretec.Composition; 

namespace Syretec.Client.ViewFactories.CategoryVF.Control
{/////////////////////////////////////////////////////////////////////////////////////////////////
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntityViewEditControlViewFactory<SCCategoryViewEdit,CategoryViewModel, CategoryViewModelFactory, ICategoryDisplayInfo>
	{
		public const string FORM_ID="11501";
	    //-------------------------------------------------------------------------------------------
        private class Validator : EntityValidator<CategoryViewModel,ICategoryViewModel,CategoryValidationTestAdderFactory>
	    {
            /// <summary>
            /// path_validation is a static field, so every Validator instance uses the same path
            /// object.
            /// </summary>
            public Validator()
                : base(path_validation)
	        {
	        }
	    }//--------------------------------------------------------------------------------------------
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>( c, FORM_ID);
        }
        /// <summary>
        /// The evt argument is not used; the entity view model goes straight into the provider.
        /// </summary>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<CategoryViewModel, CategoryViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }
	    //-------------------------------------------------------------------------------------------
        #region CommandProvider
        static readonly EntityPathes<PathEntities.CategoryPath> path_validation=new EntityPathes<PathEntities.CategoryPath>();
        //-------------------------------------------------------------------------------------------
        class CommandProvider : AppCmdProviderControlEntityViewEdit<CategoryViewModel,ICategoryDisplayInfo>
        {
            /// <summary>
            /// Each provider gets its own Validator instance; 0 is passed to the base constructor
            /// unchanged.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntity<CategoryViewModel> viewModel)
                : base(viewModel,0, new Validator())
            {
            }

            #region Commands
            #endregion
			#region abstract base class implementation
			/// <summary>
			/// Icon for the delete command that the base provider creates.
			/// </summary>
			protected override IIconDefinition IconDelete { get; } = DocMgmtEntityIconDefs.CategoryDelete;
            
            /// <summary>
            /// Saving is an update of the view model's data under the fixed path name "Entity". The
            /// simple-control variants pass ViewModelEntityPath instead.
            /// </summary>
            protected override IAppCmdEntity CreateCommandSave()
            {
				return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
            }
            /// <summary>
            /// Base commands come first, then collector commands. The list-navigation slot is then
            /// filled with the command that CreateCmd_NavTree builds.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
		    {
		        base.AddAllCommands(evt);
                CommandCollectorEntity cc=new CommandCollectorEntity();
                cc.AddCommands(SCViewModel);
                this.AddCommandsFromCollector(cc);

                var cmdNavList = DisplayInfo.CreateCmd_NavTree(SCViewModel);
                AddCommandNavList(cmdNavList);
            }
			#endregion
		}
        #endregion
	}/////////////////////////////////////////////////////////////////////////////////////////////////
}
