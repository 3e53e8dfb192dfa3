/*
 * Removes one file-type entry from a document filter by sending that entry's entity ID to the
 * document-management service. A failed outcome is turned into an exception. The command is typed
 * to the file-type entry view model, not the filter view model, so SCEntity here is the entry
 * being removed. That is why the request needs no second ID, unlike the add commands beside it. It
 * shares the "DocumentFilterUpdate" data key, the save verb and texts, and the DOCFILTER_UPDATE
 * command ID with the other filter commands.
 */
#nullable enable 

namespace Syretec.Client.Commands.DocumentFilterCmd
{
    using Syretec.Client;
    using Syretec.Client.Command;
    using Syretec.Client.Composition;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.UserMessages;
    using Syretec.Client.ViewModel;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using System;
    using System.Threading.Tasks;
    public class FileTypeRemove : AppCmdServerEntityExisting<IDocumentFilter_FileTypeViewModel>
    {
        /// <summary>
        /// Built once and shared by every instance of this command. The name and explanation
        /// messages are the nested types below, while the in-progress and done texts are the
        /// generic save messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterRemoveFileTypeName(),
                                                                        cmdExplanation: new CmdDocumentFilterRemoveFileTypeDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        /// <summary>
        /// Has no members; the shown text comes only from the German and English attributes, and
        /// commandData uses an instance as the command name.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dateiart aus Dokumentenfilter entfernen")]
        [UserMessageInfoEn("Remove file type from document filter")]
        public sealed class CmdDocumentFilterRemoveFileTypeName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Entfernt eine Dateiart aus dem Dokumentenfilter")]
        [UserMessageInfoEn("Removes a file type from the document filter")]
        public sealed class CmdDocumentFilterRemoveFileTypeDescription : UserMessage
        {
        }
        #endregion

        public FileTypeRemove(IViewModel viewModel, object source, string  entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, false) { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            var request = new EntityDeleteData(SCEntity.ID);
            // The generic arguments choose the service contract and the request interface; the
            // lambda picks which service method receives the request.
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.UpdateDocumentFilterRemoveFileType(p), request);
            // Checked right after the awaited call; without ThrowExceptionOnFailed, a rejected
            // removal would let the method return normally, as if it had worked.
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
