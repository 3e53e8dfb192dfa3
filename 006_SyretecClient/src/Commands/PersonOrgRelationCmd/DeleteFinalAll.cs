/*
 * Permanently removes a whole list of person-organization relation types in one server call.
 * Before anything runs, the user must confirm with a yes/no question. The command then keeps only
 * the list items whose tenant allows DEL_PERORGREL_DELETE for the current user. It sends their IDs
 * to DeleteFinalManyPersonOrganizationRelations and raises a failed result as an exception. It
 * works on a list source, unlike the single-entity commands in this folder.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Entities.OrganizationAggregate.Commands;
using Syretec.Database.Entities.PersonAggregate.Commands;
using Syretec.Database.Entities.RelationAggregate.Commands;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Linq;
using System.Threading.Tasks;
using static Syretec.Client.Composition.UIData;
using static Syretec.Client.UIUtil.UIUtilGlobal;


namespace Syretec.Client.Commands.PersonOrgRelationCmd;

//===========================================================================

public class DeleteFinalAll : AppCmdServerEntityListBase
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehungen endgültig löschen"),
     UserMessageInfoEn("Delete person organization relations irrevocably")]
    public sealed class CmdPersonOrganizationRelationDeleteFinalAllName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Löscht die Arten von Beziehungen zwischen Person und Organisation endgültig"),
     UserMessageInfoEn("Deletes the types of relations between person and organization irrevocably")]
    public sealed class CmdPersonOrganizationRelationDeleteFinalAllDescription : UserMessage { }
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationDeleteFinalAll",
        new CmdVerbDelete(),
        new CmdPersonOrganizationRelationDeleteFinalAllName(),
        new CmdPersonOrganizationRelationDeleteFinalAllDescription(),
        new CmdDeleteInProgress(),
        new CmdDeleteDone());
    /// <summary>
    /// Receives a list source and path rather than a single entity; the command ID is
    /// DEL_PERORGREL_DELETE, the same as DeleteFinal.
    /// </summary>
    public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
        : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERORGREL_DELETE, entityListSource, entityListSourcePath) { }
    /// <summary>
    /// The question defaults to false, and a null answer also counts as no through ?? false, so
    /// nothing is deleted unless the user says yes.
    /// </summary>
    protected override bool ConfirmCommandExecution()
    {
        return Composition.UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false) ?? false;
    }
    protected async override Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // Rights are checked item by item against each item's tenant. For example, with three
        // items where two belong to a tenant that allows the command, the request carries two IDs
        // and the third item is skipped without notice. If no item passes, an empty ID list is
        // still sent.
        EntityDeleteManyData requestData = new EntityDeleteManyData(SCEntityList.EntityItems.Where(c => ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_PERORGREL_DELETE)).Select(c => c.ID).ToList());

        var result = await ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (um, p) => um.DeleteFinalManyPersonOrganizationRelations(p), requestData);

        // A failed result for the batch is raised as an exception.
        result.Result.ThrowExceptionOnFailed();
    }
}

//===========================================================================
