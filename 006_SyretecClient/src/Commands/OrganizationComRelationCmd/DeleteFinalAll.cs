/*
 * Permanently deletes, in a single server call, every relation in the bound list that the current
 * user may delete. The user must first confirm deleting all entries. Each entry is then filtered
 * by the DEL_ORGCOMREL_DELETE permission for its own tenant. The remaining IDs are sent as an
 * EntityDeleteManyData, and a failed response is raised as an exception.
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace Syretec.Client.Commands.OrganizationComRelationCmd
{
    public class DeleteFinalAll : AppCmdServerEntityListBase
    {
        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGCOMREL_DELETE, entityListSource, entityListSourcePath)
        {
        }

        protected override bool ConfirmCommandExecution()
        {
            // Only an answer equal to true confirms; any other answer cancels the deletion.
            return UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries()) == true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Permission is checked per entry's TenantID, so in a list that mixes tenants only the
            // allowed entries are sent. For example, 5 entries where 2 belong to a tenant without
            // the right give a request with 3 IDs. If no entry passes, an empty ID list is still
            // sent.
            var p = new EntityDeleteManyData(new List<long>(SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_ORGCOMREL_DELETE)).Select(c => c.ID)));
            var result = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteManyData> p) => um.DeleteFinalManyOrganizationCommunicationChannelRelations(p), p);
            // A failed response becomes an exception instead of a normal return.
            result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Private metadata for the bulk delete, using the delete verb and the delete progress
        /// messages.
        /// </summary>
        private static readonly AppCmdData commandData
            = new AppCmdData(
                actionId: "OrganizationCommunicationChannelRelationDeleteFinalAll",
                cmdVerb: new CmdVerbDelete(),
                cmdName: new CmdOrganizationCommunicationChannelRelationDeleteFinalAllName(),
                cmdExplanation: new CmdOrganizationCommunicationChannelRelationDeleteFinalAllDescription(),
                cmdDoingIt: new CmdDeleteInProgress(),
                cmdDone: new CmdDeleteDone());

        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehungen endgültig löschen")]
        [UserMessageInfoEn("Delete organization communication channel relations finally")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteFinalAllName : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationDeleteFinalAllName() : base()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Löscht die Arten von Beziehungen zwischen Organisation und Kommunikationsweg unwiderruflich")]
        [UserMessageInfoEn("Deletes the types of relations between organization and communication channel irrevocably")]
        public sealed class CmdOrganizationCommunicationChannelRelationDeleteFinalAllDescription : UserMessage
        {
            public CmdOrganizationCommunicationChannelRelationDeleteFinalAllDescription() : base()
            {
            }
        }
    }
}
