/*
 * Deletes one existing storage location through the document-management service and asks the user
 * first when the location is still in use. ExecuteCommandAsync fetches the location's info for the
 * bound entity's ID. Only when configured directories or documents remain does it show a
 * confirmation question, and declining ends the command before any delete request. After a
 * successful delete, the bound entity is reset unless the view is set to close.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Threading.Tasks;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class Delete : Syretec.Client.Command.AppCmdServerEntityExisting<IStorageLocationViewModel>
    {

        /// <summary>
        /// closeWindowOnSuccess is passed to the base, and ExecuteCommandAsync later reads it as
        /// CloseViewOnSuccess; the two trailing false flags are passed unchanged.
        /// </summary>
        public Delete(Syretec.Client.ViewModel.IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.STORLOC_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Requests the usage counts for the location with SCEntity.ID, wrapped in a DataLong
            // parameter.
            IServerResponse<IStorageLocationInfo?> response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDataLong, IStorageLocationInfo>(evt,
                (um, p) => um.GetStorageLocationInfo(p), new DataLong(SCEntity.ID));
            // Throws if the info call failed, so response.Data below is only read after a
            // successful result.
            response.Result.ThrowExceptionOnFailed();

            // A location with 0 directories and 0 documents is deleted without a question; counts
            // of 0 and 3 still trigger it.
            if (response.Data.ConfiguredDirectoryCount > 0 || response.Data.DocumentCount > 0)
            {
                UserMessage question = new QuestionReallyDeleteStorageLocation(response.Data.DocumentCount, response.Data.ConfiguredDirectoryCount);
                // Only an explicit true continues; false or null both cancel the command.
                if (UIData.Navigation.AskQuestion(question) != true)
                {
                    return;
                }
            }

            // The delete request carries only the entity ID; a failed result becomes an exception.
            var entityDeleteData = new EntityDeleteData(SCEntity.ID);
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.DeleteStorageLocation(p), entityDeleteData))
                .Result.ThrowExceptionOnFailed();

            
            //
            // finished
            //
            if (!CloseViewOnSuccess)
            {
                // When the view stays open, the bound entity is reset to its defaults; the false
                // argument is passed as given.
                SCEntity.ResetToDefault(evt, false);
            }

        }

        /// <summary>
        /// Shared by all instances: an identifier string, then the verb, name, description,
        /// in-progress and done messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationDelete",
            //
            new CmdVerbDelete(),
            new CmdStorageLocationDeleteName(),
            new CmdStorageLocationDeleteDescription(),
            new CmdDeleteInProgress(),
            new CmdDeleteDone()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Suchordner löschen")]
        [UserMessageInfoEn("Delete storage location")]
        public sealed class CmdStorageLocationDeleteName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Löscht den Suchordner")]
        [UserMessageInfoEn("Deletes the storage location")]
        public sealed class CmdStorageLocationDeleteDescription : UserMessage { }
    }
}
