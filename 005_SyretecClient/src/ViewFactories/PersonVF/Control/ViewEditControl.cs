/*
 * Supplies the full view/edit control for a single person, shown through SCPersonViewEdit and
 * registered as a control view factory under form ID 11301. It overrides view-model creation so
 * the base factory works on a PersonViewEditViewModel built from the incoming parameter value.
 * NewCommandProvider then attaches a provider with a validator from
 * PersonValidationTestAdderFactory. On top of the base commands, the provider adds a
 * person-specific delete icon, the commands gathered from the view model, and a navigate-to-list
 * command.
 */
using Syretec.Client.Commands.PersonCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Reflection;
using Syretec.DocMgmt.Client.Commands.PersonCmd;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonVF.Control
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntityViewEditControlViewFactory<SCPersonViewEdit, PersonViewModel, PersonViewModelFactory, IPersonDisplayInfo>
    {
        public const string FORM_ID = "11301";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<PersonViewModel, PersonViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        protected override DatabaseViewModelEntity<PersonViewModel, PersonViewModelFactory> NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            // parameterValue goes straight into the PersonViewEditViewModel constructor, and
            // viewID and evt are not used here.
            return new PersonViewEditViewModel(parameterValue);
        }

        /// <summary>
        /// One static path set, which every Validator of this factory passes to its base.
        /// </summary>
        static readonly EntityPathes<PersonPath> path_validation = new EntityPathes<PersonPath>();

        class Validator : EntityValidator<PersonViewModel, IPersonViewModel, PersonValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }

        class CommandProvider : AppCmdProviderControlEntityViewEdit<PersonViewModel, IPersonDisplayInfo>
        {
            public CommandProvider(IDatabaseViewModelEntity<PersonViewModel> viewModel) : base(viewModel, 0, new Validator())
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Saving updates the person located through RelativePath.Entity.
                return DisplayInfo.CreateCmd_Update(SCViewModel, RelativePath.Entity);
            }

            protected override IIconDefinition IconDelete
            {
                // Replaces the base delete icon with the person-specific one.
                get { return DocMgmtEntityIconDefs.PersonDelete; }
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The base commands are added first, and the collected and navigation commands are
                // added after them.
                base.AddAllCommands(evt);
                // A fresh collector gathers the commands the view model contributes before they
                // are merged into this provider.
                CommandCollectorEntity c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel);
                AddCommandsFromCollector(c);
                // The list-navigation command comes from the display info for the current view
                // model and is registered as this provider's nav-list command.
                var d = DisplayInfo.CreateCmd_NavList(SCViewModel);
                AddCommandNavList(d);
            }
        }
    }
}
