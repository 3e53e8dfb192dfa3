/*
 * Removes one organization link from a document by sending the link's ID to the document
 * management service. The base class binds the command to an existing
 * IDocument_OrganizationViewModel at entitySourcePath on source. ExecuteCommandAsync wraps that
 * entity's ID in delete data, calls UpdateDocumentRemoveOrganization and throws on a failed
 * result. No extra availability rules are added beyond the base.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;


namespace Syretec.Client.Commands.DocumentCmd
{
    /*--------------------------------------------------------------------------------------------------*/

    /// <summary>
    /// Command that removes an organization from a document.
    /// </summary>
    public class OrganizationRemove : AppCmdServerEntityExisting<IDocument_OrganizationViewModel>
    {
        /// <summary>
        /// Registers under DOCUMENT_UPDATE, the same ID the add commands use. The static
        /// commandData is ready before the base receives it.
        /// </summary>
        public OrganizationRemove(IViewModel viewModel, object source, string entitySourcePath) :
            base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
        { }

        /// <summary>
        /// The ID is that of the document and organization link entity, not of the document or the
        /// organization. There is no local null check on SCEntity.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Create the operation data.
            // -----
            var requestData = new EntityDeleteData(SCEntity.ID);

            // Call the server.
            // -----
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(
                evt, (um, p) => um.UpdateDocumentRemoveOrganization(p), requestData);

            // Throw exception if the operation has failed.
            response.Result.ThrowExceptionOnFailed();
        }



        /// <summary>
        /// app command data.
        /// </summary>
        /// <remarks>
        /// 11401
        /// </remarks>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentUpdate",
            cmdVerb: new UserMessages.CmdVerbSave(),
            cmdName: new CmdDocumentRemoveOrganizationName(),
            cmdExplanation: new CmdDocumentRemoveOrganizationDescription(),
            cmdDoingIt: new UserMessages.CmdSaveInProgress(),
            cmdDone: new UserMessages.CmdSaveDone());

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Organisation von Dokument entfernen")]
        [UserMessageInfoEn("Remove organization from document")]
        [Serializable]
        public sealed class CmdDocumentRemoveOrganizationName : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the message carries no data.
            /// </summary>
            public CmdDocumentRemoveOrganizationName() { }
        }

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Entfernt eine Organisation vom Dokument")]
        [UserMessageInfoEn("Removes an organization from the document")]
        [Serializable]
        public sealed class CmdDocumentRemoveOrganizationDescription : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the constructor takes nothing.
            /// </summary>
            public CmdDocumentRemoveOrganizationDescription() { }
        }
    }
}
