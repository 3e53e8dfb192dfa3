/*
 * Builds the application's main window, registered under form 1. A trivial view-model turns on the
 * license text, and the window view adds a tab area named MAIN_AREA. The command provider
 * registers the close and server commands, an about dialog, and a set of navigation commands that
 * each open a control inside MAIN_AREA. Each navigation command is placed in a main-menu section
 * and, for most of them, again in a toolbar section, so the descriptors are kept in locals until
 * both references are made.
 */
using System;
using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.Client.Navigation;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.Binders;
using Syretec.Client.Command;

namespace Syretec.Client.ViewFactories.OverviewVF.Window
{
    /// <summary>
    /// Fábrica de vistas para la ventana principal de la aplicación.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class MainWindow : WindowViewFactorySimple<IViewModel, IAppCmdProvider, NoData>
    {
        #region Constants and other static fields
        /// <summary>
        /// Form id under which the registration below makes this factory available.
        /// </summary>
        public const string FORM_ID = "1";

        /// <summary>
        /// Área principal de la aplicación para mostrar vistas con datos relacionado 
        /// con la gestión de documentos.
        /// </summary>
        public const string MAIN_AREA = "MAIN_AREA";
        #endregion

        #region Registration
        /// <summary>
        /// Realiza el registro de la fábrica de vistas en el contenedor.
        /// </summary>
        /// <param name="c">Contendedor</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Only the factory type is registered here; unlike the simple controls, no control
            // type is paired with it.
            ContainerRegistrationClientHelper.RegisterWindowViewFactory<MainWindow>(c, FORM_ID);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Método que fabrica el view - model asociado a la vista.
        /// </summary>
        /// <param name="evt">Evento.</param>
        protected override IViewModel NewViewModel(ApplicationEvent evt,
            NoData parameterValue)
        {
            // The NoData parameter is not read; each window gets its own view-model.
            return new ViewModel();
        }

        /// <summary>
        /// Método que fabrica el proveedor de comandos asociado a la vista.
        /// </summary>
        /// <param name="evt">Evento.</param>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
            IViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// Método que fabrica la vista.
        /// </summary>
        /// <param name="evt">Evento.</param>
        protected override IWindowView NewWindowView(ApplicationEvent evt,
            IViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
        {
            // The window view also receives the inherited WindowTitleBinder, which it hands to the
            // base main-window view as its last argument.
            return new WindowView(viewModel, commandProvider, viewInfo, WindowTitleBinder);
        }
        #endregion

        #region Nested classes
        /// <summary>
        /// View - model asociado a la vista.
        /// </summary>
        private class ViewModel : ViewModelBase<NoData>
        {
            /// <summary>
            /// The view-model carries no data, so the shared NoData.Instance is handed to the base.
            /// </summary>
            public ViewModel() : base(NoData.Instance)
            {
            }

            /// <summary>
            /// The base initialization runs first and the license flag is set afterwards, so this
            /// is the last value written to it during initialization.
            /// </summary>
            protected override void InitializeData(ApplicationEvent evt)
            {
                base.InitializeData(evt);

                //Inicialización de la información de licencia.
                LicenseData.DisplayLicenseText = true;
            }
        }

        /// <summary>
        /// Wraps a new SCDocMgmtMainWindow control and declares the view areas that navigation
        /// commands can target.
        /// </summary>
        private class WindowView : MainWindowView<IViewModel, IAppCmdProvider, SCDocMgmtMainWindow>
        {
            public WindowView(IViewModel viewModel, IAppCmdProvider commandProvider,
                IViewInfo viewInfo, IGenericPropertyBinder windowTitleBinder) :
                base(viewModel, commandProvider, new SCDocMgmtMainWindow(),
                    viewInfo, windowTitleBinder)
            {
            }

            /// <summary>
            /// Base areas are added before the tab area, so whatever the base main-window view
            /// declares is kept.
            /// </summary>
            protected override void AddViewAreas(ApplicationEvent evt,
                Action<ApplicationEvent, IViewArea> viewAreaAdder)
            {
                base.AddViewAreas(evt, viewAreaAdder);

                // The area name must equal MAIN_AREA as used by every AppCmdNavigateControlNoParam
                // in the command provider; the area is bound to ViewData.Control.SCTab.
                viewAreaAdder(evt, new ViewAreaTabControl(this, MainWindow.MAIN_AREA,
                    ViewData.Control.SCTab));
            }
        }

        private class CommandProvider : AppCmdProvider<IViewModel>
        {
            #region Constructor
            public CommandProvider(IViewModel viewModel) : base(viewModel)
            {
            }
            #endregion

            #region Protected methods
            /// <summary>
            /// The descriptors cmd1 to cmd12 are held until the end so the toolbar references at
            /// the bottom can reuse them. The locals c1 to c11 are the command objects and do not
            /// share numbering with the descriptors: c9 becomes cmd10, c10 becomes cmd11 and c11
            /// becomes cmd12.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The close command and the server defaults come from the base provider and are
                // added before any navigation command.
                AddCommandCloseWindow(false);
                AddCommandsServerDefault();

                //Comando acerca de ...
                AppCmdNavigateDialogNoData c =
                    new AppCmdNavigateDialogNoData(SCViewModel, "12400");
                // ABOUT opens dialog 12400 rather than a control in MAIN_AREA, and it gets no
                // icon; its only menu reference is in the main menu.
                AppCmdDescriptor cmd9 = AddCommand("ABOUT", c);
                AddMenuReference(cmd9, StandardMenuNames.MENU_MAIN, "MAIN_OTHER_SEC", 20);

                //Comando para mostrar la vista de depósitos de almacenamiento.
                AppCmdNavigateControlNoParam c1 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "10200", MAIN_AREA, true);
                // Every navigation command below follows the same pattern: a target form id, the
                // MAIN_AREA area and true, an entity icon, and a main-menu reference whose numbers
                // run 10, 20, 30 within MAIN_VIEW_DOC_DEFAULT_SEC.
                AppCmdDescriptor cmd1 = AddCommand("STORLOC_LIST", c1, null,
                    DocMgmtEntityIconDefs.StorageLocation);
                AddMenuReference(cmd1, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DEFAULT_SEC", 10);

                //Comando para mostrar la vista de documentos.
                AppCmdNavigateControlNoParam c2 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11400",
                    MAIN_AREA, true);
                AppCmdDescriptor cmd2 = AddCommand("DOC_LIST", c2, null,
                    DocMgmtEntityIconDefs.Document);
                AddMenuReference(cmd2, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DEFAULT_SEC", 20);

                // The saved document filters, beside the document list.
                AppCmdNavigateControlNoParam c11 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11800", MAIN_AREA, true);
                // DOC_FILTER_LIST appears only in the main menu; no toolbar reference is made for
                // cmd12.
                AppCmdDescriptor cmd12 = AddCommand("DOC_FILTER_LIST", c11, null,
                    DocMgmtEntityIconDefs.DocumentFilter);
                AddMenuReference(cmd12, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DEFAULT_SEC", 30);

                //Comando para mostrar la vista de organizaciones.
                AppCmdNavigateControlNoParam c3 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11200", MAIN_AREA, true);
                // Form 11200 is the id under which the organization table viewer and combo box
                // factories register.
                AppCmdDescriptor cmd3 = AddCommand("ORG_LIST", c3, null,
                    DocMgmtEntityIconDefs.Organization);
                AddMenuReference(cmd3, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_CLASSIFY_SEC", 30);

                //Comando para mostrar la vista de personas.
                AppCmdNavigateControlNoParam c4 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11300", MAIN_AREA, true);
                AppCmdDescriptor cmd4 = AddCommand("PER_LIST", c4, null,
                    DocMgmtEntityIconDefs.Person);
                AddMenuReference(cmd4, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_CLASSIFY_SEC", 40);

                //Comando para mostrar la vista de palabras clave.
                AppCmdNavigateControlNoParam c5 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11700", MAIN_AREA, true);
                AppCmdDescriptor cmd5 = AddCommand("KEY_WORD_LIST", c5, null,
                    DocMgmtEntityIconDefs.KeyWord);
                // The keyword entry uses 58 in the main menu but 50 in the toolbar section below.
                AddMenuReference(cmd5, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_CLASSIFY_SEC", 58);

                //Comando para mostrar la vista de categorías.
                AppCmdNavigateControlNoParam c6 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11505", MAIN_AREA, true);
                AppCmdDescriptor cmd6 = AddCommand("CAT_TRE_CTRL", c6, null,
                    DocMgmtEntityIconDefs.Category);
                AddMenuReference(cmd6, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_CLASSIFY_SEC", 60);

                //Comando para mostrar la vista de tipos de documento.
                AppCmdNavigateControlNoParam c7 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "10400", MAIN_AREA, true);
                AppCmdDescriptor cmd7 = AddCommand("DOCKIND_LIST", c7, null,
                    DocMgmtEntityIconDefs.DocumentKind);
                AddMenuReference(cmd7, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DETAIL_SEC", 70);

                //Comando para mostrar la vista de detalle de fechas.
                AppCmdNavigateControlNoParam c8 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11900", MAIN_AREA, true);
                AppCmdDescriptor cmd8 = AddCommand("DOCPRDDAT_LIST", c8, null,
                    DocMgmtEntityIconDefs.DocPropDetDateTime);
                AddMenuReference(cmd8, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DETAIL_SEC", 80);

                //Comando para mostrar la vista de tipos de archivo.
                AppCmdNavigateControlNoParam c9 = new AppCmdNavigateControlNoParam(SCViewModel,
                    "11600", MAIN_AREA, true);
                // FILE_TYPE_LIST, like DOC_FILTER_LIST and ABOUT, has no toolbar reference.
                AppCmdDescriptor cmd10 = AddCommand("FILE_TYPE_LIST", c9, null,
                    DocMgmtEntityIconDefs.FileType);
                AddMenuReference(cmd10, StandardMenuNames.MENU_MAIN,
                    "MAIN_VIEW_DOC_DETAIL_SEC", 90);

                //Comando para mostrar la papelera de reciclaje.
                AppCmdNavigateControlNoParam c10 =
                    new AppCmdNavigateControlNoParam(SCViewModel,
                        "3000", MAIN_AREA, true);
                // The recycle bin uses a standard entity icon rather than a document-management
                // one; it sits in MAIN_LIST_SEC of the main menu and in TOOL_VIEW_SEC of the
                // toolbar.
                AppCmdDescriptor cmd11 = AddCommand("RECYCLEBIN", c10, null,
                    StandardEntityIconDefs.DeletedItem);
                AddMenuReference(cmd11, StandardMenuNames.MENU_MAIN, "MAIN_LIST_SEC", 90);

                //Adición de comandos a la barra de herramientas.
                AddMenuReference(cmd1, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_DEFAULT_SEC", 10);
                // For cmd1 to cmd8 the toolbar sections mirror the main-menu grouping with a
                // TOOLBAR_ prefix and reuse the same numbers, except for the keyword entry.
                AddMenuReference(cmd2, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_DEFAULT_SEC", 20);
                AddMenuReference(cmd3, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_CLASSIFY_SEC", 30);
                AddMenuReference(cmd4, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_CLASSIFY_SEC", 40);
                AddMenuReference(cmd5, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_CLASSIFY_SEC", 50);
                AddMenuReference(cmd6, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_CLASSIFY_SEC", 60);
                AddMenuReference(cmd7, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_DETAIL_SEC", 70);
                AddMenuReference(cmd8, StandardMenuNames.MENU_TOOLBAR,
                    "TOOLBAR_VIEW_DOC_DETAIL_SEC", 80);
                AddMenuReference(cmd11, StandardMenuNames.MENU_TOOLBAR,
                    "TOOL_VIEW_SEC", 90);
            }
            #endregion
        }
        /// <summary>
        /// Serializable user message whose two attributes give the same title text; it has no
        /// fields and only the parameterless constructor.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Syretec File Manager")]
        [UserMessageInfoEn("Syretec File Manager")]
        public class MainWindow_Title : UserMessage
        {
            #region Constructor
            public MainWindow_Title()
                : base()
            {
            }
            #endregion
        }
        #endregion
    }
}
