/*
 * Supplies the simple control that edits an existing organization or creates a new one. Register
 * binds SCEntityViewEditCreate to this factory under FORM_ID. NewViewModel returns a new
 * OrganizationViewEditControlViewModel, and NewCommandProvider wraps it in CommandProivder. That
 * provider, built on the view/edit/create base, supplies the update command for save, the create
 * command for new items, the collected entity commands and a Validator over path_validation.
 */
using System.Linq.Expressions;

using Syretec.Client.View;
using Syretec.General.Language.UserMessages;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.General.Data;
using Syretec.Client.Controls;
using Syretec.Client.StandardCommands;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Validation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity.View.Validation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity.View;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity;

using Syretec.Client.StandardControls.EntityControl.Menu.Elements;
using Syretec.Client.Commands.OrganizationCmd;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModels;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel, Syretec.Client.View.IOrganizationDisplayInfo, SCOrganizationViewEditCreate>
    {

       
        
        /// <summary>
        /// Same value as the simple ViewEditControl.FORM_ID; the registrations differ in control
        /// type, which is SCEntityViewEditCreate here.
        /// </summary>
        public const string FORM_ID = "11202";

        //validation
        

        class Validator : EntityControlValidator<OrganizationViewModel, IOrganizationViewModel, Syretec.Client.EntityViewModels.Validation.OrganizationValidationTestAdderFactory>
        {
            /// <summary>
            /// path_validation is a static field of the outer class and is set before its first
            /// access, so the base always gets the three-path set.
            /// </summary>
            public Validator() : 
                base(path_validation)
            {

            }


           
           
        }

        /// <summary>
        /// Same three organization paths as the simple ViewEditControl: CommunicationChannels to
        /// CommunicationChannel, Locations to Location, and Tenant.
        /// </summary>
        private static readonly global::Syretec.Database.Model.Path.EntityPathes<global::Syretec.Database.Model.Path.PathEntities.OrganizationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.OrganizationPath>
                                (
                                    c => c.CommunicationChannels.CommunicationChannel,
                                    c => c.Locations.Location,
                                    c => c.Tenant
                                    
                                );

        
        


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {

            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);

        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }



        protected override DatabaseControlViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel> NewViewModel(ApplicationEvent evt, global::Syretec.General.Data.NoData parameterValue)
        {
            // The NoData parameter holds no value, so the view model is built without arguments;
            // it is the same type the simple ViewEditControl uses.
            return  new ViewModels.OrganizationViewEditControlViewModel();                   
        }


        class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<global::Syretec.Client.EntityViewModels.IOrganizationViewModel, global::Syretec.Client.View.IOrganizationDisplayInfo>
        {


            /// <summary>
            /// The ID-handling flags are given by name, so their meaning rests with the
            /// view/edit/create base; this provider overrides none of that handling.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationViewModel> viewModel) :
                base(viewModel, new Validator(),
                viewModelHasID_At_InitialSetup: true,
                createIfIDDefault: false, viewFlavor: 0
                )
            {
               
            }

            


            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save and create both target ViewModelEntityPath, so an edit and a new item
                // address the same entity path.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath); 
            }


            protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // The create command is given ViewActionAfterCreate.ViewEdit as the view action to
                // take for the new organization after creation.
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, Client.Command.ViewActionAfterCreate.ViewEdit); 
            }


            /// <summary>
            /// Delete uses the organization delete icon, as in the other Organization view/edit
            /// providers.
            /// </summary>
            protected override IIconDefinition IconDelete => Syretec.Client.Resources.DocMgmtEntityIconDefs.OrganizationDelete;

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                var collectorEntity = new CommandCollectorEntity();
                collectorEntity.AddCommands(SCViewModel);
                // Collected entity commands are added after base.AddAllCommands, so the standard
                // view/edit/create commands come first.
                AddCommandsFromCollector(collectorEntity);
            }

           
        }
    }
}
