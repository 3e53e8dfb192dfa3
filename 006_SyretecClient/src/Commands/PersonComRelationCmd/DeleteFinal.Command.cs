/*
 * Implements the command that irrevocably deletes a person–communication-channel relation, bound
 * to an IDEL_PersonCommunicationChannelRelationViewModel rather than the regular view model. The
 * constructor gives the base class the DEL_PERCOMREL_DELETE permission ID and the view options.
 * ExecuteCommandAsync builds a final-delete request from the entity ID and the entity type's name
 * id and sends it to the document management service. It throws if the server reports failure.
 */
using Syretec.Client.EntityViewModels;
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_PersonCommunicationChannelRelationViewModel>
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonCommunicationChannelRelationDeleteFinal",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbDelete(),
            cmdName: new CmdPersonCommunicationChannelRelationDeleteFinalName(),
            cmdExplanation: new CmdPersonCommunicationChannelRelationDeleteFinalDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        /// <summary>
        /// Validation is skipped and properties are not refreshed after success; closeViewOnSuccess
        /// is passed through unchanged.
        /// </summary>
        public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
           : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERCOMREL_DELETE, entitySource, entitySourcePath,
                           closeViewOnSuccess: closeViewOnSuccess, checkValid: false, updatePropertiesAfterSuccess: false)
        {
        }

        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung endgültig löschen")]
        [UserMessageInfoEn("Delete person communication channel relation irrevocably")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteFinalName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Kommunikationsweg endgültig")]
        [UserMessageInfoEn("Deletes an existing type of relation between person and communication channel irrevocably")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteFinalDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The request carries a false flag, the entity ID and
            // PersonCommunicationChannelRelation.ENTITY_NAME_ID as text, which names the entity
            // type the ID belongs to.
            var parms = new EntityDeleteFinalData(false, SCEntity.ID, PersonCommunicationChannelRelation.ENTITY_NAME_ID.ToString());
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (um, p) => um.DeleteFinalPersonCommunicationChannelRelation(p), parms);
            // A failed result becomes an exception; on success the method returns without a value.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
