/*
 * Permanently deletes one organization–communication-channel relation on the server. The base
 * existing-entity command receives the DEL_ORGCOMREL_DELETE command ID and whether to close the
 * view on success. ExecuteCommandAsync builds an EntityDeleteFinalData from the entity's ID and
 * the relation's entity name ID. It then calls the document management service and throws when the
 * response reports failure.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;


namespace Syretec.Client.Commands.OrganizationComRelationCmd
{
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_OrganizationCommunicationChannelRelationViewModel>
    {
        public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGCOMREL_DELETE, entitySource, entitySourcePath, closeViewOnSuccess)
        {
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The entity type is passed as the string form of
            // OrganizationCommunicationChannelRelation.ENTITY_NAME_ID, along with SCEntity.ID and
            // a false flag. Undelete sends the same payload to a different service method.
            var p = new EntityDeleteFinalData(false, SCEntity.ID, Syretec.Database.Entities.OrganizationCommunicationChannelRelation.ENTITY_NAME_ID.ToString());
            var result = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalOrganizationCommunicationChannelRelation(p), p);
            // Without this call, a failed server response would still let the method end normally.
            result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Private to this command. It pairs the delete verb with the delete-in-progress and
        /// delete-done messages.
        /// </summary>
        private static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationCommunicationChannelRelationDeleteFinal",
                cmdVerb: new CmdVerbDelete(),
                cmdName: new CmdOrganizationCommunicationChannelRelationDeleteFinalName(),
                cmdExplanation: new CmdOrganizationCommunicationChannelRelationDeleteFinalDescription(),
                cmdDoingIt: new CmdDeleteInProgress(),
                cmdDone: new CmdDeleteDone());

        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung endgültig löschen")]
        [UserMessageInfoEn("Delete organization communication channel relation finally")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteFinalName : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationDeleteFinalName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Kommunikationsweg unwiderruflich")]
        [UserMessageInfoEn("Deletes an existing type of relation between organization and communication channel irrevocably")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteFinalDescription : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationDeleteFinalDescription() : base()
            {
            }
        }
    }
}
