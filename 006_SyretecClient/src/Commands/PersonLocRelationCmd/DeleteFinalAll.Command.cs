/*
 * Implements the command that irrevocably deletes a list of person–location relations in a single
 * server call. ConfirmCommandExecution asks the user first. ExecuteCommandAsync keeps only the
 * list items whose tenant allows DEL_PERLOCREL_DELETE for the current user. It sends their IDs
 * together and throws if the server reports failure.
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


namespace Syretec.Client.Commands.PersonLocRelationCmd
{
    public class DeleteFinalAll : AppCmdServerEntityListBase
    {
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "PersonLocationRelationDeleteFinalAll",
            cmdVerb: new Syretec.Client.UserMessages.CmdVerbDelete(),
            cmdName: new CmdPersonLocationRelationDeleteFinalAllName(),
            cmdExplanation: new CmdPersonLocationRelationDeleteFinalAllDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        /// <summary>
        /// Bound to an entity list source and path and checked against the same permission ID as
        /// the single final delete.
        /// </summary>
        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERLOCREL_DELETE, entityListSource, entityListSourcePath)
        {
        }

        protected override bool ConfirmCommandExecution()
        {
            // Asks with No as the default answer.
            var result = UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), defaultAnswer: false);
            // Only an answer equal to true lets the deletion run; everything else cancels it.
            return (result == true);
        }

        [Serializable]
        [UserMessageInfoDe("Person-Ort-Beziehungen endgültig löschen")]
        [UserMessageInfoEn("Delete person locations relation irrevocably")]
        public sealed class CmdPersonLocationRelationDeleteFinalAllName : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht die Arten von Beziehungen zwischen Person und Ort endgültig")]
        [UserMessageInfoEn("Deletes the types of relations between person and location irrevocably")]
        public sealed class CmdPersonLocationRelationDeleteFinalAllDescription : UserMessage { }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Filters per item by tenant: with items in tenants 3, 4 and 4 and the right only in
            // tenant 4, two IDs remain. Items that fail the check are dropped without notice, and
            // an empty list is still sent.
            var ids = new List<long>(from c in SCEntityList.EntityItems where UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_PERLOCREL_DELETE) select c.ID);

            // All remaining IDs go into one request.
            var parms = new EntityDeleteManyData(ids);
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (um, p) => um.DeleteFinalManyPersonLocationRelations(p), parms);
            // A failed batch result is raised as an exception.
            response.Result.ThrowExceptionOnFailed();
        }
    }
}
