/*
 * Restores a deleted organization–communication-channel relation on the server. The base undelete
 * command receives the DEL_ORGCOMREL_UNDELETE command ID, a literal 0 and false, plus the source
 * and path that locate the entity. UndeleteAsync reuses the EntityDeleteFinalData payload,
 * identifying the relation by ID and entity name ID. It returns the server response for the base
 * to handle.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;


namespace Syretec.Client.Commands.OrganizationComRelationCmd
{
    public class Undelete : AppCmdServerEntityUndelete<IDEL_OrganizationCommunicationChannelRelationViewModel, IOrganizationCommunicationChannelRelationDisplayInfo>
    {
        public Undelete(IViewModel viewModel, object source, string entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGCOMREL_UNDELETE, 0, source, entitySourcePath, false)
        {
        }

        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // This is the same payload that DeleteFinal sends: the false flag, SCEntity.ID and the
            // string form of the relation's ENTITY_NAME_ID. Only the service method called
            // differs.
            var p = new EntityDeleteFinalData(false, SCEntity.ID, Syretec.Database.Entities.OrganizationCommunicationChannelRelation.ENTITY_NAME_ID.ToString());
            // The response is returned without ThrowExceptionOnFailed, so checking the
            // IEntityCreatedData result is left to the caller.
            return await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.UndeleteOrganizationCommunicationChannelRelation(p), p);
        }

        /// <summary>
        /// Pairs the create verb with the undelete progress and done messages.
        /// </summary>
        private static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationCommunicationChannelRelationUndelete",
                cmdVerb: new CmdVerbCreate(),
                cmdName: new CmdOrganizationCommunicationChannelRelationUndeleteName(),
                cmdExplanation: new CmdOrganizationCommunicationChannelRelationUndeleteDescription(),
                cmdDoingIt: new CmdUndeleteInProgress(),
                cmdDone: new CmdUndeleteDone());

        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Recreate organization communication channel relations")]
        public sealed class CmdOrganizationCommunicationChannelRelationUndeleteName : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationUndeleteName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Arte von Beziehung zwischen Organisation und Kommunikationsweg wieder her")]
        [UserMessageInfoEn("Recreates a deleted types of relation between organization and communication channel")]
        public sealed class CmdOrganizationCommunicationChannelRelationUndeleteDescription : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationUndeleteDescription() : base()
            {
            }
        }
    }
}
