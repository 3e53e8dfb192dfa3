/*
 * Removes one keyword link from a document by sending that link's ID to the document management
 * service. The base class ties the command to an existing IDocument_KeyWordViewModel, found at
 * entitySourcePath on source. ExecuteCommandAsync reads the ID of that entity, wraps it as delete
 * data, calls UpdateDocumentRemoveKeyWord, and turns a failed result into an exception. The static
 * command data pairs the DocumentUpdate action with the save verb and save progress messages, and
 * with the two nested message classes.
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
    /// Command that removes a keyword from a document.
    /// </summary>
    public class KeyWordRemove : AppCmdServerEntityExisting<IDocument_KeyWordViewModel>
    {
        /// <summary>
        /// The command registers under the DOCUMENT_UPDATE command ID, not a delete ID. commandData
        /// is a static field, so it is set before this constructor hands it to the base, even
        /// though it is declared further down.
        /// </summary>
        public KeyWordRemove(IViewModel viewModel, object source, string entitySourcePath) :
            base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
        { }

        /// <summary>
        /// The ID sent is that of the keyword link entity, not of the document. A failed server
        /// result is raised as an exception by ThrowExceptionOnFailed, so the command does not
        /// finish normally.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Create the operation data.
            // -----
            var requestData = new EntityDeleteData(SCEntity.ID);

            // Call the server.
            // -----
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(
                evt, (um, p) => um.UpdateDocumentRemoveKeyWord(p), requestData);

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
            cmdName: new CmdDocumentRemoveKeyWordName(),
            cmdExplanation: new CmdDocumentRemoveKeyWordDescription(),
            cmdDoingIt: new UserMessages.CmdSaveInProgress(),
            cmdDone: new UserMessages.CmdSaveDone());


        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Schlagwort von Dokument entfernen")]
        [UserMessageInfoEn("Remove keyword from document")]
        [Serializable]
        public sealed class CmdDocumentRemoveKeyWordName : UserMessage
        {
            /// <summary>
            /// The class holds no data; its German and English texts come only from the attributes
            /// above.
            /// </summary>
            public CmdDocumentRemoveKeyWordName() { }
        }


        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Entfernt ein Schlagwort vom Dokument")]
        [UserMessageInfoEn("Removes a keyword from the document")]
        [Serializable]
        public sealed class CmdDocumentRemoveKeyWordDescription : UserMessage
        {
            /// <summary>
            /// As with the name message, the text lives in the attributes and the constructor takes
            /// nothing.
            /// </summary>
            public CmdDocumentRemoveKeyWordDescription() { }
        }
    }
}
