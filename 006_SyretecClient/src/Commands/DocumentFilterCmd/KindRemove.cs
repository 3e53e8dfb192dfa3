/*
 * Removes a single document-kind entry from a document filter by sending the entry's own ID to the
 * document-management service. The entity the command works on is typed as the kind entry view
 * model, so its ID alone identifies what to remove. That lets the request reuse the generic
 * EntityDeleteData. If the server call reports failure, the result is raised as an exception.
 * Command data, verb, texts and command ID follow the same pattern as the other filter commands.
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
    public class KindRemove : AppCmdServerEntityExisting<IDocumentFilter_KindViewModel>
    {
        /// <summary>
        /// Shared static descriptor; the nested message types below supply the command-specific
        /// name and explanation.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterRemoveKindName(),
                                                                        cmdExplanation: new CmdDocumentFilterRemoveKindDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        /// <summary>
        /// No members; the German and English attributes hold the visible text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenart aus Dokumentenfilter entfernen")]
        [UserMessageInfoEn("Remove document kind from document filter")]
        public sealed class CmdDocumentFilterRemoveKindName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Entfernt eine Dokumentenart aus dem Dokumentenfilter")]
        [UserMessageInfoEn("Removes a document kind from the document filter")]
        public sealed class CmdDocumentFilterRemoveKindDescription : UserMessage
        {
        }
        #endregion

        public KindRemove(IViewModel viewModel, object source, string  entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, false) { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // SCEntity here is the kind entry, not the filter, so no filter ID is sent.
            var request = new EntityDeleteData(SCEntity.ID);
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.UpdateDocumentFilterRemoveKind(p), request);
            // Without this check, a failed removal would finish the command as though nothing had
            // gone wrong.
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
