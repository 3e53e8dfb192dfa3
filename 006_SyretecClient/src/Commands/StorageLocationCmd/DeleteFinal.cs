/*
 * Finally deletes the single storage location bound as the command's entity with one service call.
 * There is no confirmation step or entity reset in this class, and a failed result surfaces as an
 * exception from ThrowExceptionOnFailed. The static command data supplies the texts for the verb,
 * the name, the description and the progress messages.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System.Threading.Tasks;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.StorageLocationCmd
{

    public class DeleteFinal : Syretec.Client.Command.AppCmdServerEntityExisting<IDEL_StorageLocationViewModel>
    {
        /// <summary>
        /// Registers under DEL_STORLOC_DELETE and passes closeViewOnSuccess and the two false flags
        /// to the base unchanged.
        /// </summary>
        public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_STORLOC_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {

            // The request holds the bound entity's ID and the string form of
            // StorageLocation.ENTITY_NAME_ID, so it names both the record and its entity type; the
            // leading false is passed as given.
            var entityDeleteFinalData = new EntityDeleteFinalData(false, SCEntity.ID, StorageLocation.ENTITY_NAME_ID.ToString());
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt,
                (um, p) => um.DeleteFinalStorageLocation(p), entityDeleteFinalData)).Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Static and shared by every instance; the same delete verb and progress messages as the
        /// other delete commands, with texts specific to a final delete.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            "StorageLocationDeleteFinal",
            //
            new CmdVerbDelete(),
            new CmdStorageLocationDeleteFinalName(),
            new CmdStorageLocationDeleteFinalDescription(),
            new CmdDeleteInProgress(),
            new CmdDeleteDone()
        );

        /// <summary>
        /// Message: commandname.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Suchordner endgültig löschen")]
        [UserMessageInfoEn("Delete storage loation finally")]
        public sealed class CmdStorageLocationDeleteFinalName : UserMessage { }

        /// <summary>
        /// Message: command-description.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Löscht den Suchordner endgültig")]
        [UserMessageInfoEn("Deletes storage loation irrevocably")]
        public sealed class CmdStorageLocationDeleteFinalDescription : UserMessage { }
    }
}
