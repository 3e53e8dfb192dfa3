/*
 * Supplies the view/edit simple control for one organization. Register binds SCEntityViewEdit to
 * this factory under FORM_ID. The base calls NewViewModel, which returns a new
 * OrganizationViewEditControlViewModel, and NewCommandProvider, which wraps that model in
 * CommandProivder. The provider validates with a Validator over the three entity paths in
 * path_validation, saves through the display info's update command and adds the commands that
 * CommandCollectorEntity gathers from the view model.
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
    internal class ViewEditControl : EntitySimpleControlViewFactoryEC<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel, Syretec.Client.View.IOrganizationDisplayInfo, SCOrganizationViewEdit>
    {

       
        
        /// <summary>
        /// Same value as the simple ViewEditCreateControl.FORM_ID, which registers
        /// SCEntityViewEditCreate instead of SCEntityViewEdit.
        /// </summary>
        public const string FORM_ID = "11202";

        //validation
        

        class Validator : EntityControlValidator<OrganizationViewModel, IOrganizationViewModel, Syretec.Client.EntityViewModels.Validation.OrganizationValidationTestAdderFactory>
        {
            /// <summary>
            /// Reads the outer static path_validation, which static initialization sets before its
            /// first access.
            /// </summary>
            public Validator() : 
                base(path_validation)
            {

            }


           
           
        }

        /// <summary>
        /// Three paths from an organization: through CommunicationChannels to CommunicationChannel,
        /// through Locations to Location, and to its Tenant. The validator gets this set instead of
        /// the pathless one used by the full Control variant.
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

            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEdit, ViewEditControl>(c, FORM_ID);

        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }



        protected override DatabaseControlViewModelEntity<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel> NewViewModel(ApplicationEvent evt, global::Syretec.General.Data.NoData parameterValue)
        {
            // The NoData parameter carries no value, so the view model is created without
            // arguments.
            return  new ViewModels.OrganizationViewEditControlViewModel();                   
        }

       

        class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<global::Syretec.Client.EntityViewModels.IOrganizationViewModel, global::Syretec.Client.View.IOrganizationDisplayInfo>
        {


            /// <summary>
            /// Each provider gets its own Validator over the shared static path set.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationViewModel> viewModel) :
                base(viewModel, new Validator(), 0)
            {
               
            }

            

           


            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save uses the update command for the control's view model at
                // ViewModelEntityPath, the path the base provider exposes.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath); 
            }


            


           


            protected override IIconDefinition IconDelete => Syretec.Client.Resources.DocMgmtEntityIconDefs.OrganizationDelete;
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                // Runs after base.AddAllCommands, so the standard view/edit commands are added
                // first. The collector is filled from the view model before its commands are
                // handed over. Unlike the full Control variant, no list-navigation command
                // follows.
                var collectorEntity = new CommandCollectorEntity();
                collectorEntity.AddCommands(SCViewModel);
                AddCommandsFromCollector(collectorEntity);
            }

         
        }
    }
}
