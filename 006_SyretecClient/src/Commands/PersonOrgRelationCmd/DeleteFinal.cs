/*
 * Permanently removes a person-organization relation type. Unlike Delete and Update, it works on
 * the IDEL_PersonOrganizationRelationViewModel. When it runs, it builds a request from the
 * entity's ID and the entity-type name and sends it to DeleteFinalPersonOrganizationRelation. A
 * failed result is raised as an exception. The command ID is DEL_PERORGREL_DELETE, the same ID
 * that DeleteFinalAll checks for each tenant.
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
using System.Threading.Tasks;
using static Syretec.Client.Composition.UIData;
using static Syretec.Client.UIUtil.UIUtilGlobal;
using PersonOrganizationRelationUpdateData = Syretec.General.Communication.PersonOrganizationRelationUpdateData;

namespace Syretec.Client.Commands.PersonOrgRelationCmd;

//===========================================================================

/// <summary>
/// Command to delete a entity
/// </summary>
public class DeleteFinal : AppCmdServerEntityExisting<IDEL_PersonOrganizationRelationViewModel>
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehung endgültig löschen"),
     UserMessageInfoEn("Delete person organization relation irrevocably")]
    public sealed class CmdPersonOrganizationRelationDeleteFinalName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Löscht die Art von Beziehung zwischen Person und Organisation endgültig"),
     UserMessageInfoEn("Deletes the type of relation between person and organization irrevocably")]
    public sealed class CmdPersonOrganizationRelationDeleteFinalDescription : UserMessage { }
    /// <summary>
    /// This command uses the delete verb and delete-progress messages, the same as Delete.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationDeleteFinal",
        new CmdVerbDelete(),
        new CmdPersonOrganizationRelationDeleteFinalName(),
        new CmdPersonOrganizationRelationDeleteFinalDescription(),
        new CmdDeleteInProgress(),
        new CmdDeleteDone());

    /// <summary>
    /// closeViewOnSuccess is passed through to the base; the last two base arguments are false, as
    /// in Delete.
    /// </summary>
    public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERORGREL_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false) { }

    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // The request names the row by its ID and by the entity-type name taken from
        // PersonOrganizationRelation.ENTITY_NAME_ID; its first argument is false. Undelete builds
        // exactly the same request.
        EntityDeleteFinalData requestData = new EntityDeleteFinalData(false, SCEntity.ID, PersonOrganizationRelation.ENTITY_NAME_ID.ToString());

        // Only the service method differs from Undelete: here the call goes to
        // DeleteFinalPersonOrganizationRelation.
        var result = await ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (um, p) => um.DeleteFinalPersonOrganizationRelation(p), requestData);

        // A failed result is raised as an exception, so the base does not see a normal completion.
        result.Result.ThrowExceptionOnFailed();
    }
}

//===========================================================================
