/*
 * Removes one person link from a document on the server, with no dialog. The constructor passes
 * the static command data and fixed flags to the base command. ExecuteCommandAsync then sends the
 * ID of the entity the command is bound to through the server session and turns a failed result
 * into an exception.
 */
using System.Threading.Tasks;
using Syretec.Client.Communication;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.Composition;

namespace Syretec.Client.Commands.DocumentCmd
{
    /// <summary>
    /// Entfernt eine (gelöschte) Person vom Dokument, Modell zu Cmd, ohne Dialog
    /// </summary>
    public class PersonRemove : AppCmdServerEntityExisting<IDocument_PersonViewModel>
    {
        /// <summary>
        /// Shared by every instance. It pairs the generic save verb and the save progress and done
        /// messages with the remove-specific name and description. It uses the same
        /// "DocumentUpdate" action string as the Update command in this folder.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentUpdate",
            cmdVerb: new CmdVerbSave(),
            cmdName: new CmdDocumentRemovePersonName(),
            cmdExplanation: new CmdDocumentRemovePersonDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        /// <summary>
        /// Display name of the command. The text comes only from the German and English attributes,
        /// so the class needs no state beyond its parameterless constructor.
        /// </summary>
        [UserMessageInfoDe("Person von Dokument entfernen")]
        [UserMessageInfoEn("Remove person from document")]
        [System.Serializable]
        public sealed class CmdDocumentRemovePersonName : UserMessage
        {
            public CmdDocumentRemovePersonName()
            {
            }
        }

        [UserMessageInfoDe("Entfernt die Person vom Dokument")]
        [UserMessageInfoEn("Removes the person from the document")]
        [System.Serializable]
        public sealed class CmdDocumentRemovePersonDescription : UserMessage
        {
            public CmdDocumentRemovePersonDescription()
            {
            }
        }

        /// <summary>
        /// Only the view model, source and entity path come from the caller. The view stays open,
        /// no validity check runs first, and properties are not refreshed after success, because
        /// only a link is removed.
        /// </summary>
        public PersonRemove(IViewModel viewModel, object source, string entitySourcePath)
            : base(
                 viewModel: viewModel,
                 commandData: commandData,
                 actionID: DocMgmtCommandIDs.DOCUMENT_UPDATE,
                 source: source,
                 entitySourcePath: entitySourcePath,
                 closeViewOnSuccess: false,
                 checkValid: false,
                 updatePropertiesAfterSuccess: false
                 )
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only the ID is sent, wrapped in delete data. ThrowExceptionOnFailed makes a failed
            // server result surface as an exception instead of letting the method return normally.
            var d = new EntityDeleteData(id: SCEntity.ID);
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(
                ev: evt,
                serverCall: (um, p) => um.UpdateDocumentRemovePerson(p),
                data: d))
            .Result.ThrowExceptionOnFailed();
        }
    }
}
