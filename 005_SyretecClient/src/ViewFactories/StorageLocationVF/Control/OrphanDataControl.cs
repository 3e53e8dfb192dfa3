/*
 * Provides the window for one orphaned storage location and lets the user repoint it at a new
 * directory. NewViewModel turns the long parameter the view is opened with into an
 * OrphanStorageLocationWindowViewModel. SetupAndBindControl hands that model's OrphanData to the
 * SCOrphanStorageLocationData control. NewCommandProvider builds the nested provider over the same
 * model type. The provider fetches the storage location display info once, in its constructor, and
 * uses it to build the change-directory command. Lambdas point that command at the location and
 * path-update fields inside OrphanData, so the control and the command work on the same data
 * object.
 */
using System.Linq.Expressions;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.StorageLocationVF.Control
{
    [ContainerRegistrationInfoClass]
    internal class OrphanDataControl : Syretec.Client.Navigation.ControlViewFactorySimple<SCOrphanStorageLocationData, OrphanStorageLocationWindowViewModel, long>
    {
        #region Construction
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<OrphanDataControl>(c, FORM_ID);
        }

        // SetupAndBindControl :
        protected override void SetupAndBindControl(ApplicationEvent evt, SCOrphanStorageLocationData control, OrphanStorageLocationWindowViewModel viewModel)
        {
            // Gives the control the standard margin on all sides.
            control.Padding = Client.Resources.StandardSizes.MarginAll;

            // The control shows whatever OrphanData holds at bind time; the command lambdas below
            // read their values from this same OrphanData object.
            control.SCData = viewModel.OrphanData;
        }

        // NewCommandProvider :
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, OrphanStorageLocationWindowViewModel viewModel)
        {
            return new CommandProvider(viewModel);
        }

        // NewViewModel :
        protected override OrphanStorageLocationWindowViewModel NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            // The long parameter goes straight into the view model; this factory does not check
            // it.
            return new OrphanStorageLocationWindowViewModel(parameterValue);
        }

        // RetrieveTitleIcon :
        protected override Syretec.Client.View.IIconDefinition RetrieveTitleIcon()
        {
            return Client.Resources.DocMgmtEntityIconDefs.StorageLocation;
        }

        public static string FORM_ID = "10206";

        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoEn("Orphan storage location {0}")]
        [Syretec.General.Messages.UserMessageInfoDe("Verwaister Suchordner {0}")]
        public class OrphanStorageLocation_Title : Syretec.General.Messages.UserMessage
        {
            /// <summary>
            /// The location name fills the {0} placeholder in both the English and the German text.
            /// </summary>
            public OrphanStorageLocation_Title(string storageLocationName) : base(storageLocationName)
            {
            }
        }
        #endregion

        #region Command Container
        public class CommandProvider :
        AppCmdProviderBase<OrphanStorageLocationWindowViewModel>
        {
            public Client.View.IStorageLocationDisplayInfo DisplayInfo { get; }

            #region Construction
            public CommandProvider(OrphanStorageLocationWindowViewModel viewModel)
            : base(viewModel, null)
            {
                // Looked up by interface type and kept in a property, because AddAllCommands needs
                // it to build the change-directory command.
                DisplayInfo = UIDataDatabase.GetEntityDisplayInfo<Client.View.IStorageLocationDisplayInfo>();
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Repoints the orphaned location at a new directory. Besides the location and new
                // path, the command reads the CountMatch and CountNoFileSystem values of the path
                // update, and the window closes once the change has succeeded. The window shows it
                // in its entity tool bar.
                AddMenuReference(AddCommand
                (
                    DocMgmtCmdNames.CMD_STORLOC_CHANGE_DIR,
                    DisplayInfo.CreateCmd_UpdateChangeDirectory(SCViewModel, c => c.OrphanData.StorageLocation, c => c.OrphanData.StorageLocationPathUpdate.NewDirectoryPath, c => c.OrphanData.StorageLocationPathUpdate.CountMatch, c => c.OrphanData.StorageLocationPathUpdate.CountNoFileSystem, closeViewOnSuccess: true)
                ), StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_EDIT_SEC", 10);
            }
            #endregion
        }
        #endregion
    }
}
