/*
 * Registers the category view and edit simple control under key "11502", pairing the
 * SCEntityViewEdit control with this factory. NewCommandProvider wraps the control view model in
 * the nested CommandProivder, which receives a new Validator that checks the category against the
 * static path_validation paths. The provider adds base and collector commands, a delete icon, and
 * a save command that updates the entity at ViewModelEntityPath. Unlike the non-simple view/edit
 * form, it adds no list-navigation command.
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
using Syretec.Composition; 

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{/////////////////////////////////////////////////////////////////////////////////////////////////
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntitySimpleControlViewFactoryEC<CategoryViewModel,
        CategoryViewModelFactory, ICategoryViewModel,
		ICategoryDisplayInfo, SCCategoryViewEdit>
	{
		/// <summary>
		/// Key that Register passes to the simple-control helper.
		/// </summary>
		public const string FORM_ID="11502";
	    //-------------------------------------------------------------------------------------------
        private class Validator 
            : EntityControlValidator<CategoryViewModel,ICategoryViewModel,CategoryValidationTestAdderFactory>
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
        /// The new modifier hides an inherited static Register. The attribute marks this one as the
        /// method the container calls.
        /// </summary>
        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }
        /// <summary>
        /// Creates a fresh provider for each view model; evt is not used.
        /// </summary>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,DatabaseControlViewModelEntity<CategoryViewModel,CategoryViewModelFactory, ICategoryViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }
	    //-------------------------------------------------------------------------------------------
        #region CommandProvider
        static readonly EntityPathes<PathEntities.CategoryPath> path_validation=new EntityPathes<PathEntities.CategoryPath>();
        //-------------------------------------------------------------------------------------------
        class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<ICategoryViewModel,ICategoryDisplayInfo>
        {
            /// <summary>
            /// The arguments go to the base in the order: view model, validator, 0.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<ICategoryViewModel> viewModel)
                : base(viewModel, new Validator(), 0)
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
            /// Saving updates the entity under the ViewModelEntityPath the base class provides,
            /// rather than a fixed path name.
            /// </summary>
            protected override IAppCmdEntity CreateCommandSave()
            {
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }
            /// <summary>
            /// Only base and collector commands are added; no navigation command follows.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
		    {
		        base.AddAllCommands(evt);
                CommandCollectorEntity cc=new CommandCollectorEntity();
                cc.AddCommands(SCViewModel);
                this.AddCommandsFromCollector(cc);
            }
			#endregion
		}
        #endregion
	}/////////////////////////////////////////////////////////////////////////////////////////////////
}
