/*
 * Builds the view/edit simple control for one person-organization relation, shown through
 * SCPersonOrganizationRelationViewEdit and registered as SCEntityViewEdit under form ID 11104.
 * When the base factory creates a view, NewCommandProvider wraps the entity view model in a
 * provider with its own Validator. Every Validator checks the relation through
 * PersonOrganizationRelationValidationTestAdderFactory over the shared static path_validation set.
 * Saving goes through the display info's update command.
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
using Syretec.DocMgmt.Client.Commands.PersonOrgRelationCmd;
using Syretec.DocMgmt.Client.Resources;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntitySimpleControlViewFactoryEC<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo, SCPersonOrganizationRelationViewEdit>
    {
        /// <summary>
        /// ReferenceControl and ViewEditCreateControl in this folder register the same ID string,
        /// each paired with a different control type.
        /// </summary>
        public const string FORM_ID = "11104";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }


        /// <summary>
        /// Shared by every Validator instance of this factory, since each one passes this same
        /// object to its base.
        /// </summary>
        static readonly EntityPathes<PersonOrganizationRelationPath> path_validation = new EntityPathes<PersonOrganizationRelationPath>();

        class Validator : EntityControlValidator<PersonOrganizationRelationViewModel, IPersonOrganizationRelationViewModel, PersonOrganizationRelationValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }

        class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
        {
            /// <summary>
            /// A new Validator per provider, with the shared path set behind it; the 0 is forwarded
            /// unchanged.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IPersonOrganizationRelationViewModel> viewModel) : base(viewModel, new Validator(), 0)
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Builds an update command for the bound view model at ViewModelEntityPath, so
                // saving writes back the existing relation.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);

            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);
            }
        }
    }
}
