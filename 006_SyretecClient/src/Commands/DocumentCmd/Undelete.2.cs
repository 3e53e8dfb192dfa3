/*
 * Restores a deleted document through the document management service. The static command data
 * pairs the create verb with undelete progress and done messages. The constructor binds the
 * command to the undelete action ID. UndeleteAsync builds the request from the bound entity's ID
 * and returns the server response, which carries the created-entity data, without checking it
 * here.
 */
using System.Threading.Tasks;
using Syretec.Client.Communication;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.Composition;

namespace Syretec.Client.Commands.DocumentCmd
{
    /// <summary>
    /// Legt ein Dokument wieder an
    /// </summary>
    public class Undelete : AppCmdServerEntityUndelete<IDEL_DocumentViewModel, IDocumentDisplayInfo>
    {
        /// <summary>
        /// Uses the create verb rather than save, because restoring brings the document back into
        /// existence. The progress and done texts are the undelete-specific ones.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentUndelete",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdDocumentUndeleteName(),
            cmdExplanation: new CmdDocumentUndeleteDescription(),
            cmdDoingIt: new CmdUndeleteInProgress(),
            cmdDone: new CmdUndeleteDone());

        [UserMessageInfoDe("Dokument wiederherstellen")]
        [UserMessageInfoEn("Recreate document")]
        [System.Serializable]
        public sealed class CmdDocumentUndeleteName : UserMessage
        {
            public CmdDocumentUndeleteName()
            {
            }
        }

        [UserMessageInfoDe("Stellt das gelöschte Dokument wieder her")]
        [UserMessageInfoEn("Recreates the deleted document")]
        [System.Serializable]
        public sealed class CmdDocumentUndeleteDescription : UserMessage
        {
            public CmdDocumentUndeleteDescription()
            {
            }
        }

        /// <summary>
        /// Unlike the Update and PersonRemove commands, this passes no validity-check or
        /// property-refresh flags to the base. It only keeps the view open on success.
        /// </summary>
        public Undelete(IViewModel viewModel, object source, string entitySourcePath)
            : base(
              viewModel: viewModel,
              commandData: commandData,
              actionID: DocMgmtCommandIDs.DEL_DOCUMENT_UNDELETE,
              source: source,
              entitySourcePath: entitySourcePath,
              closeViewOnSuccess: false
              )
        {
        }

        /// <summary>
        /// Returns the server response to the caller instead of calling ThrowExceptionOnFailed, so
        /// judging success is left to whoever awaits this method.
        /// </summary>
        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // isDeleteItem is false, and the entity type is given as the document entity name ID
            // converted to a string, alongside the bound entity's ID.
            var d = new EntityDeleteFinalData(isDeleteItem: false, id: SCEntity.ID, entityTypeID: Document.ENTITY_NAME_ID.ToString());
            return await
                UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(
                ev: evt,
                serverCall: (um, p) => um.UndeleteDocument(p),
                data: d);
        }
    }
}
