/*
 * Registers a control view factory under form id "12003" that shows a table editor for storage
 * location directories. NewViewModel builds the view model from the long parameter value.
 * SetupAndBindControl then sets the control's padding and gives it the view model's TableEdit. A
 * private CommandProvider adds the document-property navigation commands, a close-window command
 * and a Save command. Save is bound to the Ctrl+S-style standard gesture and updates every row in
 * TableEdit.DirectoryRows.Items through CreateCmd_UpdateMany.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using Syretec.Composition;
using Syretec.Controls;
using Syretec.Controls.Layout;
using Syretec.Controls.Text;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.Error;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.Composition;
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

namespace Syretec.Client.ViewFactories.StorageLocationDirVF.Control
{
    [ContainerRegistrationInfoClass]
    class TableEditControl :
        ControlViewFactorySimple<
            SCStorageLocationDirectoryTableEdit,
            Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel,
            long>
    {
        /// <summary>
        /// This form id differs from the ones used by the two ViewEditControl factories (12001,
        /// 12002). It is the key passed to the registration helper.
        /// </summary>
        public const string FORM_ID = "12003";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<TableEditControl>(c, FORM_ID);
        }

        protected override void SetupAndBindControl(ApplicationEvent evt, SCStorageLocationDirectoryTableEdit control, Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel viewModel)
        {
            control.Padding = StandardSizes.MarginAll;
            // The control shows whatever TableEdit object the view model holds at setup time.
            control.SCTableEdit = viewModel.TableEdit;
        }

        /// <summary>
        /// A localizable message with German and English text. Its {0} placeholder is filled from
        /// the filePath passed to the UserMessage base constructor.
        /// </summary>
        [UserMessageInfoDe("Tabellen Editor für Verzeichnis {0}")]
        [UserMessageInfoEn("Table Editor for directory {0}")]
        [Serializable]
        public class StorageLocationDirectoryTableEdit_Name : UserMessage
        {
            public StorageLocationDirectoryTableEdit_Name(string filePath)
                : base(filePath)
            { }
        }


        protected override Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            // The long parameter value is passed straight to the view model constructor, with no
            // check here.
            return new Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel(parameterValue);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel viewModel)
            => new CommandProvider(viewModel);

        protected override IIconDefinition RetrieveTitleIcon()
        {
            return DocMgmtEntityIconDefs.StorageLocationDirectory;
        }

        private class CommandProvider : AppCmdProviderBase<Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel>
        {
            protected IStorageLocationDirectoryDisplayInfo DisplayInfo { get; }

            /// <summary>
            /// The second base argument is passed as null, unlike the ViewEditControl providers,
            /// which pass a validator.
            /// </summary>
            public CommandProvider(
                Syretec.Client.ViewModels.StorageLocationDirectoryTableEditControlViewModel viewModel
                ) : base(viewModel, null)
            {
                DisplayInfo = UIDataDatabase.GetEntityDisplayInfo<IStorageLocationDirectoryDisplayInfo>();

            }

            /// <summary>
            /// Commands are added in a fixed order: navigation lists from the collector, then close
            /// window, then Save.
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The collector records its commands first, and AddCommandsFromCollector then
                // copies them into this provider.
                var colNavDocPropLists = new CmdColNavDocumentPropertyLists();
                colNavDocPropLists.AddAllCommands(SCViewModel);
                AddCommandsFromCollector(colNavDocPropLists);

                AddCommandCloseWindow();

                // Save -------------------------------------------------------
                var d = AddCommand(
                    StandardCmdNames.CMD_SAVE,
                    DisplayInfo.CreateCmd_UpdateMany(SCViewModel, vm => vm.TableEdit.DirectoryRows.Items),
                    keyGesture: StandardKeyGestures.Save);

            }
        }
    }
}
