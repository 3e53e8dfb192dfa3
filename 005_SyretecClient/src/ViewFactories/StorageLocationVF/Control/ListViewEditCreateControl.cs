/*
 * Registers the list control for storage locations under FORM_ID and supplies the commands it
 * shows. The inherited entity-list factory creates the view model and passes it to
 * NewCommandProvider. The nested provider turns that model into a command set made of three parts:
 * the standard list commands from its base, a create-new command that starts a new storage
 * location reference, and a recycle bin navigation entry. The nested message class supplies the
 * view title in English and German.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.StorageLocationCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.StorageLocationVF.Control
{
    [ContainerRegistrationInfoClass]
    internal class ListViewEditCreateControl :
    EntityListViewEditCreateControlViewFactory<StorageLocationViewModel, StorageLocationViewModelFactory, IStorageLocationViewModel, IStorageLocationDisplayInfo>
    {
        #region Construction
        public const string FORM_ID = "10200";

        /// <summary>
        /// Static hook marked for the registration container; it pairs this factory with FORM_ID.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        // NewCommandProvider :
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<StorageLocationViewModel, StorageLocationViewModelFactory, IStorageLocationViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        private class CommandProvider :
        AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IStorageLocationDisplayInfo>
        {
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }

            /// <summary>
            /// Replaces the base's navigate-to-new command with one that starts a new storage
            /// location reference from the provider's view model.
            /// </summary>
            protected override Syretec.Client.Command.IAppCmd CreateCommandNavNew()
            {
                return new ClientStartNewRef(SCViewModel);
            }

            protected override IIconDefinition IconNavCreateNewItem => Client.Resources.DocMgmtEntityIconDefs.StorageLocationCreate;

            protected override IIconDefinition IconNavRecycleBin => Client.Resources.DocMgmtEntityIconDefs.DEL_StorageLocation;

            /// <summary>
            /// Add all commands that can be executed in the client
            /// (e.g. commands that require methods implemented in this class)
            /// </summary>
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The base call runs first, so the standard list commands are in place before the
                // recycle bin entry is appended. That entry is built by the display info for this
                // provider's view flavor.
                base.AddAllCommands(evt);

                AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
            }
        }

        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoEn("Storage locations")]
        [Syretec.General.Messages.UserMessageInfoDe("Suchordner")]
        public class StorageLocationListViewEditCreateView_Title : Syretec.General.Messages.UserMessage
        {
            /// <summary>
            /// Passes an empty parameter array, so the title text has no placeholders to fill.
            /// </summary>
            public StorageLocationListViewEditCreateView_Title() : base(System.Array.Empty<Syretec.General.Messages.UserMessageParameter>())
            {
            }
        }
        #endregion
    }
}
