/*
 * Registers the full view/edit control for one storage location directory under form id "12001".
 * The generic base fixes the control, view model, factory and display-info types, and this class
 * supplies the command provider. The provider passes 0 and a new Validator to its base, defines
 * Save as an update of the view model's "Entity" property, and adds the shared commands from
 * CommandCollectorEntity after the base commands.
 */
using System.Windows;
using System.Windows.Controls;

using Syretec.Composition;
using Syretec.Controls.Layout;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.IconDefinition;
using Syretec.Client.Manager;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.ViewFactories;
using Syretec.Client.ViewManagement;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;

namespace Syretec.Client.ViewFactories.StorageLocationDirVF.Control
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl :
        EntityViewEditControlViewFactory<
            SCStorageLocationDirectoryViewEdit,
            StorageLocationDirectoryViewModel,
            StorageLocationDirectoryViewModelFactory,
            IStorageLocationDirectoryDisplayInfo>
    {
        public const string FORM_ID = "12001";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory> viewModel)
            => new CommandProvider(viewModel);


        /// <summary>
        /// Static and readonly, so every Validator instance shares this object. It is constructed
        /// with no paths.
        /// </summary>
        private static readonly EntityPathes<StorageLocationDirectoryPath> path_validation = new EntityPathes<StorageLocationDirectoryPath>(
            );

        /// <summary>
        /// Ties validation to StorageLocationDirectoryValidationTestAdderFactory, using the shared
        /// path_validation.
        /// </summary>
        private class Validator : EntityValidator<StorageLocationDirectoryViewModel, IStorageLocationDirectoryViewModel, StorageLocationDirectoryValidationTestAdderFactory>
        {
            public Validator()
                : base(path_validation)
            { }
        }

        private class CommandProvider :
            AppCmdProviderControlEntityViewEdit<
                StorageLocationDirectoryViewModel,
                IStorageLocationDirectoryDisplayInfo>
        {
            /// <summary>
            /// Each provider gets its own Validator instance; 0 is passed before it, the reverse of
            /// the argument order in the simple-control provider.
            /// </summary>
            public CommandProvider(
                IDatabaseViewModelEntity<StorageLocationDirectoryViewModel> viewModel
                ) : base(viewModel, 0, new Validator())
            {

            }

            // Command Implementations

            protected override IAppCmdEntity CreateCommandSave()
            {
                // The literal "Entity" must match the view model property name; the collector uses
                // nameof for the same property.
                return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity", false);
            }


            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The base commands are registered before the collector's commands.
                base.AddAllCommands(evt);

                var c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel);
                AddCommandsFromCollector(c);

            }

        }

    }

}
