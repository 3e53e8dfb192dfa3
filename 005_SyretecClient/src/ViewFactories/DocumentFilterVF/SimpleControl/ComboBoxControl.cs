/*
 * Registers five simple-control view factories for document filters: combo box, reference, table
 * viewer, view-edit and view-edit-create. Each static Register binds a control type to its factory
 * under a form ID; several IDs are shared because different control types are registered. The
 * combo and table factories build from the DocumentFilter AllQuery query type. The two editing
 * factories each have their own static validation path, Validator and command provider. Each
 * provider saves through DisplayInfo using ViewModelEntityPath and appends collector commands
 * after the base commands. The create variant also builds a create command.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

using Syretec.Client.EntityViewModels;


namespace Syretec.Client.ViewFactories.DocumentFilterVF.SimpleControl
{
    // Combo box element ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ComboBoxControl : EntityComboAllControlViewFactory
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo
    >
    {
        /// <summary>
        /// 11800 is also used by the table viewer below and by the document filter list view, each
        /// with a different control type.
        /// </summary>
        public const string FORM_ID = "11800";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }

        /// <summary>
        /// Same pattern as the date-time combo: the query type comes from the DocumentFilter
        /// AllQuery cast to IEntityQuery, and the lambda selects Name.
        /// </summary>
        public ComboBoxControl() : base
        (
            ((IEntityQuery)Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentFilter.AllQuery).QueryType,
            0,
            /* nameExpression */ d => d.Name
        )
        { }
    }

    // Reference element ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo
    >
    {
        /// <summary>
        /// 11802 is shared by the reference, view-edit and view-edit-create factories, which
        /// register SCEntityReference, SCEntityViewEdit and SCEntityViewEditCreate respectively.
        /// </summary>
        public const string FORM_ID = "11802";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
    }

    // Table viewer element ////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo
    >
    {
        public const string FORM_ID = "11800";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        /// <summary>
        /// The table takes the same query type as the combo box, without a name expression.
        /// </summary>
        public TableViewerControl() : base
        (
            ((IEntityQuery)Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentFilter.AllQuery).QueryType,
            0
        )
        { }

        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseControlViewModelEntityList<DocumentFilterViewModel, DocumentFilterViewModelFactory, IDocumentFilterViewModel, Syretec.General.Data.NoData> viewModel)
        {
            // ViewFlavor from the factory is handed to the provider together with the list view
            // model.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        class CommandProvider : CommandContainer.AppCmdProviderEntityTableViewer<IDocumentFilterViewModel, IDocumentFilterDisplayInfo>
        {
            public CommandProvider(ViewModel.IDatabaseControlViewModelEntityList<IDocumentFilterViewModel> viewModel, int viewFlavor) : base(viewModel, viewFlavor)
            {
            }

            protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
            {
                // Only the base call is made, so this table shows the standard table viewer
                // commands.
                base.AddAllCommands(evt);
            }
        }
    }

    // SimpleControlViewEdit ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntitySimpleControlViewFactoryEC
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo,
        Controls.SCDocumentFilterViewEdit
    >
    {
        public const string FORM_ID = "11802";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The simple view-edit control SCEntityViewEdit is bound here, while the generic
            // argument SCDocumentFilterViewEdit names the concrete editor control.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseControlViewModelEntity<DocumentFilterViewModel, DocumentFilterViewModelFactory, IDocumentFilterViewModel> viewModel)
        {
            // A new provider, and with it a new Validator, is created for each view model the base
            // hands in.
            return new CommandProivder(viewModel);
        }

        /// <summary>
        /// This class has its own static path. The nested Validator below binds to the
        /// path_validation of its enclosing class, not to the one in ViewEditCreateControl.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath>();

        /// <summary>
        /// The simple controls use EntityControlValidator, while the full-form editor uses
        /// EntityValidator. Both use the same document filter test adder factory.
        /// </summary>
        class Validator : Validation.EntityControlValidator
        <
            DocumentFilterViewModel,
            IDocumentFilterViewModel,
            EntityViewModels.Validation.DocumentFilterValidationTestAdderFactory
        >
        {
            public Validator() : base(path_validation)
            {
            }
        }

        class CommandProivder : CommandContainer.AppCmdProviderSimpleControlEntityViewEdit<IDocumentFilterViewModel, IDocumentFilterDisplayInfo>
        {
            public CommandProivder(ViewModel.IDatabaseControlViewModelEntity<IDocumentFilterViewModel> viewModel) : base(viewModel, new Validator())
            {
            }

            protected override Command.IAppCmdEntity CreateCommandSave()
            {
                // Unlike the full-form editor, which passes the literal "Entity", the simple
                // control addresses the entity through ViewModelEntityPath from the base provider.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);
            }

            protected override View.IIconDefinition IconDelete => Resources.DocMgmtEntityIconDefs.DocumentFilterDelete;

            protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
            {
                // The base commands are added first; the collector is filled and merged only
                // afterwards.
                base.AddAllCommands(evt);
                var c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel, DisplayInfo);
                AddCommandsFromCollector(c);
            }
        }
    }

    // SimpleControlViewEditCreate ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ViewEditCreateControl : EntitySimpleControlViewFactoryEC
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo,
        Controls.SCDocumentFilterViewEditCreate
    >
    {
        public const string FORM_ID = "11802";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // SCEntityViewEditCreate is bound under the same 11802 as the view-edit and reference
            // controls.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
        }

        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseControlViewModelEntity<DocumentFilterViewModel, DocumentFilterViewModelFactory, IDocumentFilterViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }

        /// <summary>
        /// Kept separate from ViewEditControl's field of the same name, since each nested Validator
        /// refers to its enclosing class's static.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath>();

        class Validator : Validation.EntityControlValidator
        <
            DocumentFilterViewModel,
            IDocumentFilterViewModel,
            EntityViewModels.Validation.DocumentFilterValidationTestAdderFactory
        >
        {
            public Validator() : base(path_validation)
            {
            }
        }

        class CommandProivder : CommandContainer.AppCmdProviderSimpleControlEntityViewEditCreate<IDocumentFilterViewModel, IDocumentFilterDisplayInfo>
        {
            /// <summary>
            /// Besides the view model and a fresh Validator, the constructor forwards two flags,
            /// true and false, unchanged to the base provider.
            /// </summary>
            public CommandProivder(ViewModel.IDatabaseControlViewModelEntity<IDocumentFilterViewModel> viewModel) : base(viewModel, new Validator(), true, false)
            {
            }

            protected override Command.IAppCmdEntity CreateCommandSave()
            {
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);
            }

            protected override Command.IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // The create command uses the same ViewModelEntityPath as save and passes
                // ViewActionAfterCreate.Stay as the action after creation.
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, Command.ViewActionAfterCreate.Stay);
            }

            protected override View.IIconDefinition IconDelete => Resources.DocMgmtEntityIconDefs.DocumentFilterDelete;

            protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
            {
                // The order matches the other providers: base commands first, then the commands
                // collected for the entity.
                base.AddAllCommands(evt);
                var c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel, DisplayInfo);
                AddCommandsFromCollector(c);
            }
        }
    }
}
