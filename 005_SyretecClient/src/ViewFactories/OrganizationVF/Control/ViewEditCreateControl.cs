/*
 * Provides the full view/edit control for one organization. Register binds the factory to FORM_ID.
 * The base calls NewViewModel to build a DatabaseViewModelEntity from the long parameter value,
 * then NewCommandProvider to wrap it in CommandProvider. That provider combines the base view/edit
 * commands, the commands gathered by CommandCollectorEntity and a command to navigate to the list.
 * It validates with a Validator built from the static path_validation set.
 */
using Syretec.Client.View;
using Syretec.General.Data;
using Syretec.Client.ViewModel;
using Syretec.General.Language.UserMessages;
using Syretec.Database.Model.Reflection;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.StandardCommands;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Validation;

using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity.View.Validation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;

using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;




using Syretec.Client.StandardControls.EntityControl.Menu.Elements;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base;

using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity;
using Syretec.Client.ViewModels;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationVF.Control
{
    [ContainerRegistrationInfoClass]
    internal class ViewEditCreateControl : EntityViewEditControlViewFactory<Syretec.Client.Controls.SCOrganizationViewEdit, OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, Syretec.Client.View.IOrganizationDisplayInfo>
    {

        public const string FORM_ID = "11201";

        
        
        class CommandProvider : AppCmdProviderControlEntityViewEdit<IOrganizationViewModel, IOrganizationDisplayInfo>
        {
           

            /// <summary>
            /// Each provider gets a new Validator; all of them share path_validation.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntity<IOrganizationViewModel> viewModel) : 
                base(viewModel, 0, new Validator())
            {
                
            }


            protected override IAppCmdEntity CreateCommandSave()
            {
                // The simple controls pass ViewModelEntityPath here, but this update command gets
                // the fixed path string "Entity".
                return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity"); 
            }

            protected override IIconDefinition IconDelete => Syretec.Client.Resources.DocMgmtEntityIconDefs.OrganizationDelete;

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                // This runs after base.AddAllCommands, so the standard commands are added first.
                // The collector is filled from the same view model before its commands are handed
                // over.
                var collectorEntity = new CommandCollectorEntity();
                collectorEntity.AddCommands(SCViewModel);
                AddCommandsFromCollector(collectorEntity);

                // The list-navigation command is added last, after the collected entity commands.
                IAppCmd cmdNavList = DisplayInfo.CreateCmd_NavList(SCViewModel);
                AddCommandNavList(cmdNavList);
            }


            
        }

        //validation

        class Validator : EntityValidator<OrganizationViewModel, IOrganizationViewModel, Syretec.Client.EntityViewModels.Validation.OrganizationValidationTestAdderFactory>
        {
            /// <summary>
            /// path_validation is a static field of the outer class and is initialized before its
            /// first access, so it is set by the time any Validator is built.
            /// </summary>
            public Validator() : 
                base(path_validation)
            {

            }
        }

        /// <summary>
        /// Holds no path expressions, whereas the simple Organization controls list three.
        /// </summary>
        private static readonly global::Syretec.Database.Model.Path.EntityPathes<global::Syretec.Database.Model.Path.PathEntities.OrganizationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.OrganizationPath>
                                (

                                );

        
        


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {

            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditCreateControl>(c, FORM_ID);

        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }



        protected override DatabaseViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory> NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            // Builds the view model from the long parameter value and the Pathes that the base
            // factory exposes.
            return  new DatabaseViewModelEntity<OrganizationViewModel, OrganizationViewModelFactory>(parameterValue, Pathes);                   
        }
    }
}
