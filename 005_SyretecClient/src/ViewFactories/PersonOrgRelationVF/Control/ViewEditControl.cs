/*
 * Supplies the full view/edit control for one person-organization relation, shown through
 * SCPersonOrganizationRelationViewEdit and registered as a control view factory under form ID
 * 11101. When a view is built, the base factory calls NewCommandProvider, which binds a
 * CommandProvider to the entity view model together with a new Validator. That validator takes its
 * tests from PersonOrganizationRelationValidationTestAdderFactory over the static path_validation
 * set. The provider's save command updates the entity found at RelativePath.Entity.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DailyBook;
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
using Syretec.DocMgmt.Client.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.Control
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntityViewEditControlViewFactory<SCPersonOrganizationRelationViewEdit, PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory,
        IPersonOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "11101";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// One static path set, which every Validator created by this factory passes to its base.
        /// </summary>
        static readonly EntityPathes<PersonOrganizationRelationPath> path_validation = new EntityPathes<PersonOrganizationRelationPath>();

        class Validator : EntityValidator<PersonOrganizationRelationViewModel, IPersonOrganizationRelationViewModel, PersonOrganizationRelationValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }

        class CommandProvider : AppCmdProviderControlEntityViewEdit<PersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
        {
            /// <summary>
            /// The Validator is built here per provider, and the 0 is passed straight to the base
            /// constructor.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntity<PersonOrganizationRelationViewModel> viewModel) : base(viewModel, 0, new Validator())
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Unlike the simple-control variants, which pass ViewModelEntityPath, this control
                // locates the entity to update through RelativePath.Entity.
                return DisplayInfo.CreateCmd_Update(SCViewModel, RelativePath.Entity);
            }
        }
    }
}
