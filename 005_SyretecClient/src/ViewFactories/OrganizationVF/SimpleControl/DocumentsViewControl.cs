/*
 * Builds the simple control that lists an organization's documents. The registration ties the
 * SCOrganizationDocumentsView control type to form 11202, and the factory overrides create a new
 * view-model, a command provider over it, and a view holding a new control instance. The provider
 * gets its commands from two sources: a file-open command bound to the selected document's path,
 * placed in the documents toolbar, and the grid configuration commands gathered by a collector for
 * "DOC".
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using static Syretec.Client.CommandContainer.DocMgmtCmdNames;
using System.Linq.Expressions;
using Syretec.Client.Commands.FileSystemCmd;

namespace Syretec.Client.ViewFactories.OrganizationVF.SimpleControl
{
    /// <summary>
    /// Fábrica de vistas para el control de vista para lista de documentos de una organización 
    /// asociada una composición.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocumentsViewControl : EntitySimpleControlViewFactory<
        OrganizationDocumentsControlViewModel, IOrganizationDisplayInfo,
        SCOrganizationDocumentsView>
    {
        #region Constants and other static fields
        /// <summary>
        /// Passed to the registration below, which pairs it with the SCOrganizationDocumentsView
        /// control type.
        /// </summary>
        public const string FORM_ID = "11202";
        #endregion

        #region Registration methods
        /// <summary>
        /// Realiza el registro de los tipos de control y de la fábrica de vistas 
        /// en el contenedor.
        /// </summary>
        /// <param name="c">Contenedor</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
                SCOrganizationDocumentsView, DocumentsViewControl>(c, FORM_ID);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Neither the event nor the NoData parameter is read, so every call yields a new,
        /// independent view-model.
        /// </summary>
        protected override OrganizationDocumentsControlViewModel NewViewModel(
            ApplicationEvent evt, NoData parameterValue)
        {
            return new OrganizationDocumentsControlViewModel();
        }

        /// <summary>
        /// The view is built from the view-model and command provider that the other two overrides
        /// produce; the nested View supplies the concrete control.
        /// </summary>
        protected override ISimpleControlView<SCOrganizationDocumentsView> NewSimpleControlView(
            ApplicationEvent evt, OrganizationDocumentsControlViewModel viewModel,
            IAppCmdProvider commandProvider, IViewInfo viewInfo)
        {
            return new View(viewModel, commandProvider, viewInfo);
        }

        protected override IAppCmdProvider NewCommandProvider(
            ApplicationEvent evt, OrganizationDocumentsControlViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }
        #endregion

        #region Nested classes
        private class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen<
            OrganizationDocumentsControlViewModel, IOrganizationDisplayInfo>
        {
            #region Constructor
            public CommandProvider(OrganizationDocumentsControlViewModel viewModel) :
                base(viewModel)
            {
            }
            #endregion

            #region Protected methods
            /// <summary>
            /// The descriptor returned by AddCommand is kept so it can be attached to the documents
            /// toolbar in its view section at order 10.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                //Comando para abrir un archivo de documento de la composición asociado a la 
                //organización.
                AppCmdDescriptor cmd1 = AddCommand(CMD_FILE_OPEN,
                    FileOpen.Create(SCViewModel, vm => vm.Documents.SelectedItem.FilePath),
                    null, StandardCmdIconDefs.CmdOpenFile);
                AddMenuReference(cmd1, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS,
                    "TOOL_VIEW_SEC", 10);

                //Comandos globales de las entidades.
                AppCmdCollectorGridConfig gridConfigCollector = new AppCmdCollectorGridConfig();
                // The collector is filled first, bound to the view-model's GridViewConfig with the
                // "DOC" argument, and only then merged into this provider by
                // AddCommandsFromCollector.
                gridConfigCollector.AddCommands(SCViewModel, vm => vm.GridViewConfig, "DOC");
                AddCommandsFromCollector(gridConfigCollector);
            }
            #endregion
        }

        /// <summary>
        /// Each view creates its own SCOrganizationDocumentsView control and hands it to the base
        /// class together with the view-model, command provider and view info.
        /// </summary>
        private class View : SimpleControlView<
            OrganizationDocumentsControlViewModel, IAppCmdProvider,
            SCOrganizationDocumentsView>
        {
            #region Constructor
            public View(OrganizationDocumentsControlViewModel viewModel,
                IAppCmdProvider commandProvider, IViewInfo viewInfo) :
                base(viewModel, commandProvider, new SCOrganizationDocumentsView(), viewInfo)
            {
            }
            #endregion
        }
        #endregion
    }
}
