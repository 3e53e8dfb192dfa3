/*
 * Registers four storage location control factories: a reference control, a table of all storage
 * locations, a view/edit form and a view/edit/create form. Each factory registers itself through
 * its static Register method. The two form factories share one path: NewViewModel creates an empty
 * StorageLocationCreateEditControlViewModel, the provider validates the model's
 * StorageLocation.Entity and saves it, and the View binds that entity to a new control. The create
 * variant adds a create command and, before creating, resets the entity, assigns a fresh id and
 * sets the tenant.
 */
using System.Linq.Expressions;
using System.Threading.Tasks;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Controls.Layout;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl
{
    /// <summary>
    /// Adds nothing to the generic entity reference factory beyond fixing it to the storage
    /// location types and registering it for SCEntityReference.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ReferenceControl :
    EntityReferenceControlViewFactory<StorageLocationViewModel, StorageLocationViewModelFactory, IStorageLocationViewModel, IStorageLocationDisplayInfo>
    {
        #region Construction
        public const string FORM_ID = "10204";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
        #endregion
    }


}
namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class TableViewerControl :
    EntityTableAllControlViewFactory<StorageLocationViewModel, StorageLocationViewModelFactory, IStorageLocationViewModel, IStorageLocationDisplayInfo>
    {
        #region Construction
        public const string FORM_ID = "10200";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        /// <summary>
        /// The table lists every storage location: the query type of the storage location AllQuery
        /// is what the base runs to fill it.
        /// </summary>
        public TableViewerControl()
            : base(UIDataDocMgmt.DocMgmtEntityModel.StorageLocation.AllQuery.QueryType, 0)
        {
        }

        // NewCommandProvider :
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<StorageLocationViewModel, StorageLocationViewModelFactory, IStorageLocationViewModel, Syretec.General.Data.NoData> viewModel)
        {
            // The provider receives this factory's ViewFlavor as well as the view model, and hands
            // both to its base.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        private class CommandProvider :
        AppCmdProviderEntityTableViewer<IStorageLocationViewModel, IStorageLocationDisplayInfo>
        {
            public CommandProvider(IDatabaseControlViewModelEntityList<IStorageLocationViewModel> viewModel, int viewFlavor)
                : base(viewModel, viewFlavor)
            {
            }

            /// <summary>
            /// Add all commands that can be executed in the client
            /// (e.g. commands that require methods implemented in this class)
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Only the base table-viewer commands are added; this provider has no storage
                // location commands of its own.
                base.AddAllCommands(evt);
            }
        }
        #endregion
    }
}
namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ViewEditControl :
    EntitySimpleControlViewFactory<StorageLocationCreateEditControlViewModel, IStorageLocationDisplayInfo, SCStorageLocationViewEdit>
    {
        #region Construction
        public const string FORM_ID = "10204";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        // NewCommandProvider :
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, StorageLocationCreateEditControlViewModel viewModel)
        {
            return new CommandProivder(viewModel);
        }

        // NewViewModel :
        protected override StorageLocationCreateEditControlViewModel NewViewModel(ApplicationEvent evt, Syretec.General.Data.NoData parameterValue)
        {
            // The model starts empty; the provider and the view both reach the storage location
            // through its StorageLocation.Entity path.
            return new StorageLocationCreateEditControlViewModel();
        }

        // NewSimpleControlView :
        protected override ISimpleControlView<SCStorageLocationViewEdit> NewSimpleControlView
        (
                ApplicationEvent evt,
                StorageLocationCreateEditControlViewModel viewModel,
                IAppCmdProvider commandProvider,
                IViewInfo viewInfo
        )
        {
            return new View(viewModel, commandProvider, viewInfo);
        }

        private class CommandProivder :
        AppCmdProviderSimpleControlEntityViewEditBase<StorageLocationCreateEditControlViewModel, IStorageLocationDisplayInfo>
        {
            /// <summary>
            /// The base gets the entity through a selector lambda rather than the entity itself, so
            /// the entity is read from the model whenever the base evaluates it.
            /// </summary>
            public CommandProivder(StorageLocationCreateEditControlViewModel viewModel)
                : base
                (
                    viewModel,
                    c => c.StorageLocation.Entity,
                    new Syretec.Client.Validators.StorageLocationCreateEditValidator(),
                    0
                )
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                // Save is the display info's update command on the same entity path, so edits are
                // written as an update of the existing storage location.
                return DisplayInfo.CreateCmd_Update(SCViewModel, c => c.StorageLocation.Entity);
            }

            protected override Syretec.Client.View.IIconDefinition IconDelete { get; } = Client.Resources.DocMgmtEntityIconDefs.StorageLocationDelete;

            // AddAllCommands
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Base commands come first. A CommandCollectorEntity then builds the generic
                // entity commands from the view model and display info, and
                // AddCommandsFromCollector adds them to this provider.
                base.AddAllCommands(evt);

                var collector = new CommandCollectorEntity();
                collector.AddCommands(SCViewModel, DisplayInfo);

                AddCommandsFromCollector(collector);
            }
        }

        private class View :
        SimpleControlView<StorageLocationCreateEditControlViewModel, IAppCmdProvider, SCStorageLocationViewEdit>
        {
            public View
            (
                StorageLocationCreateEditControlViewModel viewModel,
                IAppCmdProvider commandProvider,
                IViewInfo viewInfo
            ) : base(viewModel, commandProvider, new SCStorageLocationViewEdit(), viewInfo)
            {
            }

            protected override void Init_SetupAndBindControl(ApplicationEvent evt)
            {
                base.Init_SetupAndBindControl(evt);

                // The View constructor only creates the control, so this assignment is where the
                // form first receives the storage location entity; it runs after the base setup
                // has finished.
                ViewData.Control.SCEntity = ViewData.ViewModel.StorageLocation.Entity;
            }
        }
        #endregion
    }
}
namespace Syretec.Client.ViewFactories.StorageLocationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ViewEditCreateControl :
    EntitySimpleControlViewFactory<StorageLocationCreateEditControlViewModel, IStorageLocationDisplayInfo, SCStorageLocationViewEditCreate>
    {
        #region Construction
        public const string FORM_ID = "10204";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
        }

        // NewCommandProvider :
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, StorageLocationCreateEditControlViewModel viewModel)
        {
            // Uses this factory's own nested CommandProivder, which adds create support on top of
            // the edit commands.
            return new CommandProivder(viewModel);
        }

        // NewViewModel :
        protected override StorageLocationCreateEditControlViewModel NewViewModel(ApplicationEvent evt, Syretec.General.Data.NoData parameterValue)
        {
            return new StorageLocationCreateEditControlViewModel();
        }

        // NewSimpleControlView :
        protected override ISimpleControlView<SCStorageLocationViewEditCreate> NewSimpleControlView
        (
                ApplicationEvent evt,
                StorageLocationCreateEditControlViewModel viewModel,
                IAppCmdProvider commandProvider,
                IViewInfo viewInfo
        )
        {
            return new View(viewModel, commandProvider, viewInfo);
        }

        private class CommandProivder :
        AppCmdProviderSimpleControlEntityViewEditCreateBase<StorageLocationCreateEditControlViewModel, IStorageLocationDisplayInfo>
        {
            public CommandProivder(StorageLocationCreateEditControlViewModel viewModel)
                : base
                (
                    viewModel,
                    c => c.StorageLocation.Entity,
                    new Syretec.Client.Validators.StorageLocationCreateEditValidator(),
                    false,
                    0
                )
            {
            }

            protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
            {
                return DisplayInfo.CreateCmd_Update(SCViewModel, c => c.StorageLocation.Entity);
            }

            protected override Syretec.Client.Command.IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // Create works on the same entity path as save and requests CLEAR_ALL_VIEWS as the
                // action taken after creating.
                return DisplayInfo.CreateCmd_Create(SCViewModel, c => c.StorageLocation.Entity,
                    Syretec.Client.Command.ViewActionAfterCreate.CLEAR_ALL_VIEWS);
            }

            protected override async Task PrepareClientCreateAsync(ApplicationEvent evt)
            {
                // Awaiting with ConfigureAwait(true) resumes on the captured context, so the
                // view-model changes below continue there after the base preparation.
                await base.PrepareClientCreateAsync(evt).ConfigureAwait(true);

                // Clears the entity to defaults before any new values are put in. The tenant is
                // set last, so this reset cannot replace it.
                SCViewModel.StorageLocation.Entity.ResetToDefault(evt);
                // A fresh id from UIDataDatabase becomes the model's query parameter, so the form
                // addresses a new record instead of the one it showed before.
                await SCViewModel.UpdateQueryParameterAsync(evt, UIDataDatabase.CreateNewEntityID()).ConfigureAwait(true);

                // A new storage location gets the signed-in user's default tenant.
                SCViewModel.StorageLocation.Entity.TenantID = UIData.ServerSession.UserAccessControl.User.DefaultTenantID;
            }

            protected override Syretec.Client.View.IIconDefinition IconDelete { get; } = Client.Resources.DocMgmtEntityIconDefs.StorageLocationDelete;

            // AddAllCommands
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);

                var collector = new CommandCollectorEntity();
                collector.AddCommands(SCViewModel, DisplayInfo);

                AddCommandsFromCollector(collector);
            }
        }

        private class View :
        SimpleControlView<StorageLocationCreateEditControlViewModel, IAppCmdProvider, SCStorageLocationViewEditCreate>
        {
            public View
            (
                StorageLocationCreateEditControlViewModel viewModel,
                IAppCmdProvider commandProvider,
                IViewInfo viewInfo
            ) : base(viewModel, commandProvider, new SCStorageLocationViewEditCreate(), viewInfo)
            {
            }

            protected override void Init_SetupAndBindControl(ApplicationEvent evt)
            {
                base.Init_SetupAndBindControl(evt);

                // Binds the create-capable control to the same entity that the create and save
                // commands address.
                ViewData.Control.SCEntity = ViewData.ViewModel.StorageLocation.Entity;
            }
        }
        #endregion
    }
}
