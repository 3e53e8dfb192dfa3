/*
 * Saves the edited properties of a document in one server call. The constructor requires a
 * validity check and a property refresh after success, and lets the caller decide whether the view
 * closes. ExecuteCommandAsync copies the entity's scalar fields and its four related collections
 * into update data. It sends that data and throws if the server reports failure.
 */
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Communication;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.Composition;

namespace Syretec.Client.Commands.DocumentCmd
{
    /// <summary>
    /// Speichert die abgeänderten Eigenschaften des Dokuments, Modell zu Cmd
    /// </summary>
    public class Update : AppCmdServerEntityExisting<IDocumentViewModel>
    {
        /// <summary>
        /// Static command data shared by all instances, pairing the save verb and save progress
        /// texts with the document save name and description.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentUpdate",
            cmdVerb: new CmdVerbSave(),
            cmdName: new CmdDocumentSaveName(),
            cmdExplanation: new CmdDocumentSaveDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        [UserMessageInfoDe("Dokument speichern")]
        [UserMessageInfoEn("Save document")]
        [System.Serializable]
        public sealed class CmdDocumentSaveName : UserMessage
        {
            public CmdDocumentSaveName()
            {
            }
        }

        [UserMessageInfoDe("Speichert die Eigenschaften des Dokuments")]
        [UserMessageInfoEn("Saves the properties of the document")]
        [System.Serializable]
        public sealed class CmdDocumentSaveDescription : UserMessage
        {
            public CmdDocumentSaveDescription()
            {
            }
        }

        /// <summary>
        /// closeViewOnSuccess is the only flag taken from the caller. Validity is always checked
        /// first, and properties are always refreshed after a successful save.
        /// </summary>
        public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(
                 viewModel: viewModel,
                 commandData: commandData,
                 actionID: DocMgmtCommandIDs.DOCUMENT_UPDATE,
                 source: source,
                 entitySourcePath: entitySourcePath,
                 closeViewOnSuccess: closeViewOnSuccess,
                 checkValid: true,
                 updatePropertiesAfterSuccess: true
                 )
        {
        }

        /// <summary>
        /// Sends the whole current state of the document rather than only the changed fields. A
        /// failed result is rethrown through ThrowExceptionOnFailed.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The row version is sent together with the ID. Each related collection is reduced to
            // its reference IDs, and ToList fixes the contents at this moment. For example, a
            // document with two persons and no keywords sends two DocumentPersonData entries, each
            // holding a person ID and relation ID, plus an empty keyword list.
            var d = new DocumentUpdateData(
                SCEntity.ID,
                SCEntity.RowVersion,
                SCEntity.Name,
                SCEntity.Description,
                SCEntity.DateDocumentPublished,
                SCEntity.KindID,
                SCEntity.Persons.ObservedEntities.Select(p => new DocumentPersonData(p.PersonID, p.PersonRelationID)).ToList(),
                SCEntity.Organizations.ObservedEntities.Select(o => new DocumentOrganizationData(o.OrganizationID, o.OrganizationRelationID)).ToList(),
                SCEntity.Categories.ObservedEntities.Select(k => new CategoryRefData(k.CategoryID)).ToList(),
                SCEntity.KeyWords.ObservedEntities.Select(k => new KeyWordRefData(k.KeyWordID)).ToList()
                );

            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentUpdateData>(
                ev: evt,
                serverCall: (um, p) => um.UpdateDocument(p),
                data: d))
            .Result.ThrowExceptionOnFailed();
        }
    }
}
