/*
 * Registers a simple-control variant of the storage location directory view/edit under form id
 * "12002", using RegisterSimpleControlViewFactory with SCEntityViewEdit as the first type
 * argument. Its provider is built like the one in Control/ViewEditControl. It validates with an
 * EntityControlValidator, builds Save from the base's ViewModelEntityPath instead of a literal,
 * and adds an Exclude command after the shared commands from CommandCollectorEntity.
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

namespace Syretec.Client.ViewFactories.StorageLocationDirVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl :
        EntitySimpleControlViewFactoryEC<
            StorageLocationDirectoryViewModel,
            StorageLocationDirectoryViewModelFactory,
            IStorageLocationDirectoryViewModel,
            IStorageLocationDirectoryDisplayInfo,
            SCStorageLocationDirectoryViewEdit>
    {
        public const string FORM_ID = "12002";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Unlike the other two factories, registration names SCEntityViewEdit alongside this
            // factory type.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory, IStorageLocationDirectoryViewModel> viewModel)
            => new CommandProivder(viewModel);


        /// <summary>
        /// Static and readonly, so every Validator instance shares this object. It is built with no
        /// paths.
        /// </summary>
        private static readonly EntityPathes<StorageLocationDirectoryPath> path_validation = new EntityPathes<StorageLocationDirectoryPath>(
            );

        /// <summary>
        /// Based on EntityControlValidator, the control counterpart of the EntityValidator used by
        /// the non-simple factory.
        /// </summary>
        private class Validator : EntityControlValidator<StorageLocationDirectoryViewModel, IStorageLocationDirectoryViewModel, StorageLocationDirectoryValidationTestAdderFactory>
        {
            public Validator()
                : base(path_validation)
            { }
        }

        private class CommandProivder :
            AppCmdProviderSimpleControlEntityViewEdit<
                IStorageLocationDirectoryViewModel,
                IStorageLocationDirectoryDisplayInfo>
        {
            /// <summary>
            /// The validator comes before the 0 argument here, the reverse of the order in the
            /// other provider.
            /// </summary>
            public CommandProivder(
                IDatabaseControlViewModelEntity<IStorageLocationDirectoryViewModel> viewModel
                ) : base(viewModel, new Validator(), 0)
            {

            }

            // Command Implementations

            protected override IAppCmdEntity CreateCommandSave()
            {
                // The entity path comes from the base's ViewModelEntityPath rather than a
                // hard-coded property name.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);
            }


            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                var c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel);
                AddCommandsFromCollector(c);

                // Exclude acts on vm.Entity and reuses the delete icon, which the collector's
                // evaluation-remove command also uses.
                var d1 = AddCommand(
                    DocMgmtCmdNames.CMD_STORLOC_DIR_EXCLUDE,
                    DisplayInfo.CreateCmd_Exclude(SCViewModel, vm => vm.Entity, false),
                    icon: StandardCmdIconDefs.CmdDelete);
                // Order 20 in "TOOL_NEW_SEC" also appears in the collector, but that placement is
                // on the evaluations toolbar, a different menu, so the two entries do not share a
                // section.
                AddMenuReference(d1, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 20);

            }

        }

    }

}
