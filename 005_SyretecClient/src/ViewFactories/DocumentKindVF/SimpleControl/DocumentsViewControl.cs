/*
 * Builds a simple control that shows the documents of a document kind, registered with the
 * SCKindDocumentsView control type under a form id. The generic base factory calls NewViewModel,
 * NewCommandProvider and NewSimpleControlView; each returns a new object, and the provider and
 * view receive the view model the base passes in. The provider adds one file-open command, which
 * takes the file path of the item selected in the view model's Documents list, and links it into
 * the documents toolbar menu. The nested View only pairs the view model and provider with a new
 * SCKindDocumentsView.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.Commands.FileSystemCmd;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validation;
using Syretec.Client.Utils;
using Syretec.Client.ViewModels;
using Syretec.DocMgmt.Client;
using Syretec.General.Controls.Utils;
using Syretec.General.Trace;
using SCCT = Syretec.Client.Controls;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;

namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    partial class DocumentsViewControl : EntitySimpleControlViewFactory<KindDocumentsControlViewModel, IDocumentKindDisplayInfo, SCKindDocumentsView>
    {
        public const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Regisger(IGenericRegistrationContainer c)
        {
            // Binds this factory to SCKindDocumentsView and FORM_ID through the simple-control
            // helper.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCKindDocumentsView, DocumentsViewControl>(c, FORM_ID);
        }

        protected override KindDocumentsControlViewModel NewViewModel(ApplicationEvent evt, NoData parameterValue)
        {
            // Both the event and the NoData parameter are ignored; each control starts from a new,
            // empty view model.
            return new KindDocumentsControlViewModel();
        }

        protected override SCV.ISimpleControlView<SCKindDocumentsView> NewSimpleControlView(ApplicationEvent evt, KindDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, SCV.IViewInfo viewInfo)
        {
            // A new View, and with it a new SCKindDocumentsView control, is made for each call.
            return new View(viewModel, commandProvider, viewInfo);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, KindDocumentsControlViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }

        #region CommandProvider

        private partial class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen<KindDocumentsControlViewModel, IDocumentKindDisplayInfo>
        {
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The provider's view model is read once and used both as the command's target and
                // as the argument to the path lambda.
                var vm = SCViewModel;

                // The lambda is handed to FileOpen rather than run here, so the path is
                // Documents.SelectedItem.FilePath as it stands when FileOpen reads it, not the
                // selection at the time this command is built.
                var cmdOpenFile = FileOpen.Create(vm, evm => evm.Documents.SelectedItem.FilePath);
                // Registers the command under the CMD_FILE_OPEN name with the standard open-file
                // icon and default visualization; the returned descriptor is needed for the menu
                // link below.
                var acd = AddCommand(DocMgmtCmdNames.CMD_FILE_OPEN, cmdOpenFile, null, StandardCmdIconDefs.CmdOpenFile, CommandVisualizations.Default);
                // Links the added command into the documents toolbar menu, passing the section key
                // and the value 10 through to the menu reference.
                AddMenuReference(acd, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_VIEW_SEC", 10);

            }
        }
        #endregion

        #region View

        private class View : SimpleControlView<KindDocumentsControlViewModel, IAppCmdProvider, SCKindDocumentsView>
        {
            /// <summary>
            /// The base receives a new SCKindDocumentsView built here, so each View owns its own
            /// control instance.
            /// </summary>
            public View(KindDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, SCV.IViewInfo viewInfo)
                : base(viewModel, commandProvider, new SCKindDocumentsView(), viewInfo)
            {
            }
        }
        #endregion
    }
}
