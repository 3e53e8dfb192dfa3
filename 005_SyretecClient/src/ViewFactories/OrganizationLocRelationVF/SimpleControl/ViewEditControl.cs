/*
 * Builds the view/edit simple control for a single organization-location relation. Register binds
 * SCEntityViewEdit to this factory under FORM_ID. When the base asks for commands,
 * NewCommandProvider wraps the entity view model in CommandProivder, which gets a new Validator
 * and supplies the save command. The Validator passes the static path_validation set to
 * EntityControlValidator.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client;
using Syretec.Client.StandardCommands;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using System.Linq.Expressions;

using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity.View.Validation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity.View;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ViewEditControl : EntitySimpleControlViewFactoryEC<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, Syretec.Client.View.IOrganizationLocationRelationDisplayInfo, SCOrganizationLocationRelationViewEdit>
    {

       
        
        public const string FORM_ID = "10804";

        //validation
        

        class Validator : EntityControlValidator<OrganizationLocationRelationViewModel, IOrganizationLocationRelationViewModel, Syretec.Client.EntityViewModels.Validation.OrganizationLocationRelationValidationTestAdderFactory>
        {
            /// <summary>
            /// Hands the shared static path set to the base. The outer class's static fields are
            /// initialized before path_validation is first read, so the field is already set when
            /// any Validator is constructed.
            /// </summary>
            public Validator() : 
                base(path_validation)
            {

            }


           
           
        }

        /// <summary>
        /// Built with no path expressions, unlike the Organization simple controls, which list
        /// three. This one instance is shared by every Validator of this factory.
        /// </summary>
        private static readonly global::Syretec.Database.Model.Path.EntityPathes<global::Syretec.Database.Model.Path.PathEntities.OrganizationLocationRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.OrganizationLocationRelationPath>
                                (

                                );

        
        


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {

            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEdit, ViewEditControl>(c, FORM_ID);

        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }



        class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<global::Syretec.Client.EntityViewModels.IOrganizationLocationRelationViewModel, global::Syretec.Client.View.IOrganizationLocationRelationDisplayInfo>
        {


            /// <summary>
            /// Each provider gets its own Validator, and all of them use the one static path set.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IOrganizationLocationRelationViewModel> viewModel) :
                base(viewModel, new Validator(), 0)
            {
               
            }

            

          


            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save is the display info's update command for the control's view model at
                // ViewModelEntityPath, the entity path the base provider exposes.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath); 
            }


          


            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Adds exactly the base set of commands; no relation-specific command is
                // registered here.
                base.AddAllCommands(evt);
            }

           
           
        }
    }
}
