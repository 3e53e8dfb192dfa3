/*
 * Registers two full-form view factories for document filters. The first is a list view with edit
 * and create at form 11800. The second is a single-entity editor at 11801. The list factory's
 * provider swaps in its own new-item command and icon, and also holds the localized list title
 * message. The editor's provider validates through a Validator bound to a static path object,
 * saves through an update command from DisplayInfo, and adds entity commands from a
 * CommandCollectorEntity after the base commands.
 */
using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Type;
using Syretec.General.Messages;


namespace Syretec.Client.ViewFactories.DocumentFilterVF.Control
{
    // EntityListViewEditCreate ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory
    <
        DocumentFilterViewModel, DocumentFilterViewModelFactory,
        IDocumentFilterViewModel, IDocumentFilterDisplayInfo
    >
    {
        public const string FORM_ID = "11800";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Uses RegisterControlViewFactory, the full-control helper, rather than the
            // simple-control helper used in the SimpleControl factories.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseViewModelEntityListNoData<DocumentFilterViewModel, DocumentFilterViewModelFactory, IDocumentFilterViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        class CommandProvider : CommandContainer.AppCmdProviderControlEntityListStandard<ViewModel.IDatabaseViewModelEntityList, IDocumentFilterDisplayInfo>
        {
            /// <summary>
            /// Replaces the standard new-item navigation command with ClientStartNewRef, built on
            /// the provider's SCViewModel.
            /// </summary>
            protected override Command.IAppCmd CreateCommandNavNew()
            {
                return new Commands.DocumentFilterCmd.ClientStartNewRef(SCViewModel);
            }

            /// <summary>
            /// Overrides the icon for the create-new navigation entry with the document filter
            /// specific one.
            /// </summary>
            protected override View.IIconDefinition IconNavCreateNewItem => Resources.DocMgmtEntityIconDefs.DocumentFilterCreate;

            public CommandProvider(ViewModel.IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }
        }

        /// <summary>
        /// Title message for the list view, with its German and English text given by the two
        /// attributes.
        /// </summary>
        [UserMessageInfoDe("Dokumentenfilter")]
        [UserMessageInfoEn("Document filters")]
        [System.Serializable]
        public class DocumentFilterListViewEditCreateView_Title : UserMessage
        {
            public DocumentFilterListViewEditCreateView_Title() : base()
            {
            }
        }
    }

    // EntityViewEditControl ///////////////////////////////////////////////

    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntityViewEditControlViewFactory
    <
        Controls.SCDocumentFilterViewEdit,
        DocumentFilterViewModel, DocumentFilterViewModelFactory, IDocumentFilterDisplayInfo
    >
    {
        /// <summary>
        /// Form ID 11801 keeps the single-entity editor apart from the list at 11800.
        /// </summary>
        public const string FORM_ID = "11801";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, ViewModel.DatabaseViewModelEntity<DocumentFilterViewModel, DocumentFilterViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// Because the field is static readonly, one path object is built for the type and shared
        /// by every Validator created by this factory's providers.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentFilterPath>();

        class Validator : Validation.EntityValidator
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

        class CommandProvider : CommandContainer.AppCmdProviderControlEntityViewEdit<DocumentFilterViewModel, IDocumentFilterDisplayInfo>
        {
            /// <summary>
            /// Each provider gets a new Validator, and all of them are built on the shared
            /// path_validation.
            /// </summary>
            public CommandProvider(ViewModel.IDatabaseViewModelEntity<DocumentFilterViewModel> viewModel) : base(viewModel, 0, new Validator())
            {
            }

            protected override Command.IAppCmdEntity CreateCommandSave()
            {
                // Save is an update addressed by the literal property name "Entity" from nameof,
                // passed along with the view model to DisplayInfo.CreateCmd_Update.
                return DisplayInfo.CreateCmd_Update(SCViewModel, nameof(SCViewModel.Entity), false);
            }

            protected override View.IIconDefinition IconDelete => Resources.DocMgmtEntityIconDefs.DocumentFilterDelete;

            protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
            {
                // The base commands come first. The collector is then filled from the view model
                // and display info, and only after that are its commands merged in with
                // AddCommandsFromCollector.
                base.AddAllCommands(evt);
                var c = new CommandCollectorEntity();
                c.AddCommands(SCViewModel, DisplayInfo);
                AddCommandsFromCollector(c);
            }
        }
    }
}
