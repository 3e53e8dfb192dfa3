/*
 * Builds the view/edit simple control for one person-location relation, shown through
 * SCPersonLocationRelationViewEdit and registered as SCEntityViewEdit under form ID 11004. When
 * the base factory creates a view, it calls NewCommandProvider, which wraps the entity view model
 * in a provider holding a new Validator. Each Validator draws its tests from
 * PersonLocationRelationValidationTestAdderFactory over the shared static path_validation set. The
 * provider's save command comes from the display info's update command.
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
using Syretec.DocMgmt.Client.Commands.PersonLocRelationCmd;
using Syretec.DocMgmt.Client.Resources;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntitySimpleControlViewFactoryEC<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo, SCPersonLocationRelationViewEdit>
    {
        /// <summary>
        /// ReferenceControl in this folder registers the same ID string, with SCEntityReference as
        /// the control type.
        /// </summary>
        public const string FORM_ID = "11004";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }


        /// <summary>
        /// Created once for the type and handed to every Validator, so all providers built by this
        /// factory validate against one path set.
        /// </summary>
        static readonly EntityPathes<PersonLocationRelationPath> path_validation = new EntityPathes<PersonLocationRelationPath>();

        class Validator : EntityControlValidator<PersonLocationRelationViewModel, IPersonLocationRelationViewModel, PersonLocationRelationValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }

        class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
        {
            /// <summary>
            /// A new Validator is constructed for each provider, while path_validation stays shared
            /// among them.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IPersonLocationRelationViewModel> viewModel) : base(viewModel, new Validator(), 0)
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Saving builds an update command for the bound view model at ViewModelEntityPath,
                // so it writes back the relation already being edited.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Adds nothing beyond the base view/edit commands.
                base.AddAllCommands(evt);
            }
        }
    }
}
