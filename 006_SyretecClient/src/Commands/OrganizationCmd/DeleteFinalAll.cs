/*
 * Permanently deletes, in one server call, every organization in the command's entity list that
 * the current user may delete. The ConfirmCommandExecution override asks a yes/no question first.
 * ExecuteCommandAsync checks permission separately for each item's tenant, collects the IDs that
 * pass and sends them to DeleteFinalManyOrganizations. A failed result is raised as an exception.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Actions;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;


namespace Syretec.Client.Commands.OrganizationCmd
{
    public class DeleteFinalAll : AppCmdServerEntityListBase
    {
        /// <summary>
        /// Uses the same verb and progress messages as the single-entry DeleteFinal, but its own
        /// name and description texts.
        /// </summary>
        static readonly AppCmdData commandData = new AppCmdData("OrganizationDeleteFinalAll", new CmdVerbDelete(), new CmdOrganizationDeleteFinalAllName(), new CmdOrganizationDeleteFinalAllDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

        public DeleteFinalAll(IViewModel viewModel, object entityListSource, string? entityListSourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_ORGANIZATION_DELETE, entityListSource, entityListSourcePath)
        {
        }

        protected override bool ConfirmCommandExecution()
        {
            // AskQuestion returns a nullable bool; a null answer is treated as no, so only an
            // explicit yes confirms the command.
            return UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false)??false;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The permission check runs per item against that item's TenantID, and items that fail
            // are dropped without notice. For example, if the list holds three organizations in
            // tenants A, A and B and the user is allowed the command only in A, two IDs are sent.
            // If no item passes, an empty list is still sent.
            var deleteData = new EntityDeleteManyData(new List<long>(SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_ORGANIZATION_DELETE)).Select(c => c.ID)));
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (um, p) => um.DeleteFinalManyOrganizations(p), deleteData)).Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Name text in German and English, in the plural form because the command acts on many
        /// entries.
        /// </summary>
        [UserMessageInfoDe("Organisationen endgültig löschen")]
        [UserMessageInfoEn("Delete organizations (final)")]
        [Serializable]
        public sealed class CmdOrganizationDeleteFinalAllName : UserMessage
        {
            public CmdOrganizationDeleteFinalAllName() : base()
            { }
        }

        /// <summary>
        /// Description text in German and English for the batch delete.
        /// </summary>
        [UserMessageInfoDe("Lösche die Organisationen endgültig")]
        [UserMessageInfoEn("Deletes the organizations irrevocably")]
        [Serializable]
        public sealed class CmdOrganizationDeleteFinalAllDescription : UserMessage
        {
            public CmdOrganizationDeleteFinalAllDescription() : base()
            { }
        }
    }
}
