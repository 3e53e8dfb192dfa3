/*
 * Registers a simple control factory for an SCKeyWordDocumentsView that shows a list of documents,
 * each with a file path. For each request the factory creates a fresh documents view model, a
 * command provider and a View that wraps a new control. The provider adds a file-open command for
 * the selected document and places it on the documents toolbar. It also adds grid-configuration
 * commands for the view model's grid settings.
 */
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.General.DataTypes;
using Syretec.Client.CommandContainer;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;

using Commands = Syretec.Client.Commands;

using Syretec.General.Trace;

using Syretec.Client.ViewModels.Filter;
using Syretec.DocMgmt.Entity;
using Syretec.Database;
using Syretec.DocMgmt.Entity.Query;
using Syretec.Client.ViewModel.Navigation;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class DocumentsViewControl : EntitySimpleControlViewFactory<KeyWordDocumentsControlViewModel, IKeyWordDisplayInfo, SCKeyWordDocumentsView>
    {
        public const string FORM_ID = "11702";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registered with the control type SCKeyWordDocumentsView as well as the factory,
            // keyed by FORM_ID.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCKeyWordDocumentsView, DocumentsViewControl>(c, FORM_ID);
        }

        protected override KeyWordDocumentsControlViewModel NewViewModel(ApplicationEvent evt, NoData parameterValue)
        {
            return new KeyWordDocumentsControlViewModel();
        }

        protected override ISimpleControlView<SCKeyWordDocumentsView> NewSimpleControlView(ApplicationEvent evt, KeyWordDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
        {
            return new View(viewModel, commandProvider, viewInfo);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, KeyWordDocumentsControlViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }

        private class CommandProvider : AppCmdProviderSimpleControlEntityBaseGen<KeyWordDocumentsControlViewModel, IKeyWordDisplayInfo>
        {
            public CommandProvider(KeyWordDocumentsControlViewModel viewModel) : base(viewModel) { }
            /// <summary>
            /// Does not call the base implementation, so only the commands added here come from
            /// this override.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The path is given as a lambda on the view model. It therefore refers to
                // whichever document is selected when the command reads it, not to the selection
                // at setup time.
                Syretec.Client.Commands.FileSystemCmd.FileOpen cmdFileOpen = Syretec.Client.Commands.FileSystemCmd.FileOpen.Create(SCViewModel, vm => vm.Documents.SelectedItem.FilePath);
                AppCmdDescriptor cmdOpen = AddCommand(DocMgmtCmdNames.CMD_FILE_OPEN, cmdFileOpen, null, StandardCmdIconDefs.CmdOpenFile);
                // Links the open command to the documents toolbar menu, passing the section key
                // "TOOL_VIEW_SEC" and the value 10.
                AddMenuReference(cmdOpen, DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS, "TOOL_VIEW_SEC", 10);

                AppCmdCollectorGridConfig collector = new AppCmdCollectorGridConfig();
                // The grid commands act on the view model's GridViewConfig and are keyed with
                // "DOC".
                collector.AddCommands(SCViewModel, vm => vm.GridViewConfig, "DOC");
                AddCommandsFromCollector(collector);
            }
        }

        private class View : SimpleControlView<KeyWordDocumentsControlViewModel, IAppCmdProvider, SCKeyWordDocumentsView>
        {
            public View(KeyWordDocumentsControlViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo)
                 : base(viewModel, commandProvider, new SCKeyWordDocumentsView(), viewInfo)
            {
            }
        }
    }
}
