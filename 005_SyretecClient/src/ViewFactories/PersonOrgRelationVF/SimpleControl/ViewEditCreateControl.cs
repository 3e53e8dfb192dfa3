/*
 * Builds the simple control for person-organization relations that can both edit an existing
 * relation and create a new one, shown through SCPersonOrganizationRelationViewEditCreate and
 * registered as SCEntityViewEditCreate under form ID 11104. NewCommandProvider gives each view a
 * provider holding a fresh Validator over the shared path_validation set. That provider supplies
 * two commands from the display info: an update command for saving and a create command for new
 * items. Both commands target the bound view model at ViewModelEntityPath.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Reflection;
using Syretec.Database.ModelBase.Comparison;
using Syretec.DocMgmt.Client.Commands.PersonOrgRelationCmd;
using Syretec.DocMgmt.Client.Resources;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo, SCPersonOrganizationRelationViewEditCreate>
    {
        public const string FORM_ID = "11104";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The same ID string is also used by ReferenceControl and ViewEditControl here; the
            // SCEntityViewEditCreate type separates this registration.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }


        /// <summary>
        /// Static, so all Validators of this factory share one path set.
        /// </summary>
        static readonly EntityPathes<PersonOrganizationRelationPath> path_validation = new EntityPathes<PersonOrganizationRelationPath>();

        class Validator : EntityControlValidator<PersonOrganizationRelationViewModel, IPersonOrganizationRelationViewModel, PersonOrganizationRelationValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }

        class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
        {
            /// <summary>
            /// Besides the Validator, the base receives true, false and 0, which are passed
            /// straight through.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IPersonOrganizationRelationViewModel> viewModel) : base(viewModel, new Validator(), true, false, 0) { }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Save produces an update command, so it is meant for a relation that already
                // exists at ViewModelEntityPath.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }

            protected override Syretec.Client.Command.IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // Create builds a new relation from the view model at ViewModelEntityPath and asks
                // for ViewEdit as the action once creation is done.
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, Syretec.Client.Command.ViewActionAfterCreate.ViewEdit);
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // No commands are added beyond the base set.
                base.AddAllCommands(evt);
            }
        }
    }
}
