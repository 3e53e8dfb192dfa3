/*
 * Implements the command that irrevocably deletes a whole list of person–communication-channel
 * relations in one server call. ConfirmCommandExecution first asks the user to confirm.
 * ExecuteCommandAsync then gathers the IDs of those list items whose tenant allows
 * DEL_PERCOMREL_DELETE for the current user. It sends them in a single request and throws if the
 * server reports failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.UserMessages;
using Syretec.Client.Composition;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;

namespace Syretec.Client.Commands.PersonComRelationCmd
{
    public class DeleteFinalAll : AppCmdServerEntityListBase
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonCommunicationChannelRelationDeleteFinalAll",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbDelete(),
            cmdName: new CmdPersonCommunicationChannelRelationDeleteFinalAllName(),
            cmdExplanation: new CmdPersonCommunicationChannelRelationDeleteFinalAllDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        /// <summary>
        /// Works on an entity list source and path instead of a single entity, and reuses the
        /// single final delete's permission ID.
        /// </summary>
        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERCOMREL_DELETE, entityListSource, entityListSourcePath)
        {
        }

        protected override bool ConfirmCommandExecution()
        {
            // The question defaults to No, so the user has to choose yes actively.
            var result = UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), defaultAnswer: false);
            // Only a result equal to true confirms; any other answer cancels the command.
            return (result == true);
        }

        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehungen endgültig löschen")]
        [UserMessageInfoEn("Delete person communication channel relations irrevocably")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteFinalAllName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht die Arten von Beziehungen zwischen Person und Kommunikationsweg endgültig")]
        [UserMessageInfoEn("Deletes the types of relations between person and communication channel irrevocably")]
        public sealed class CmdPersonCommunicationChannelRelationDeleteFinalAllDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Permission is checked per item by its tenant, so items from tenants where the user
            // lacks the command are left out. For example, items in tenants 1, 1 and 2, with
            // permission only in tenant 1, give two IDs. If no item qualifies, an empty list is
            // still sent.
            var ids = new List<long>(from c in SCEntityList.EntityItems where UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_PERCOMREL_DELETE) select c.ID);

            var parms = new EntityDeleteManyData(ids);
            // One service call covers all collected IDs.
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (um, p) => um.DeleteFinalManyPersonCommunicationChannelRelations(p), parms);
            // Any failure reported for the batch is raised as an exception.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
