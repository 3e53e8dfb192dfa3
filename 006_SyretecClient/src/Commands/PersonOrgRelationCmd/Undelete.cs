/*
 * Restores a deleted person-organization relation type. The command is bound to
 * IDEL_PersonOrganizationRelationViewModel and uses the display info type as its second type
 * argument. UndeleteAsync builds the same kind of request as DeleteFinal, with the ID and
 * entity-type name. It sends that request to UndeletePersonOrganizationRelation and returns the
 * server's created-entity response to the base. The command ID is DEL_PERORGREL_UNDELETE.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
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

namespace Syretec.Client.Commands.PersonOrgRelationCmd;

//===========================================================================

/// <summary>
/// Command to recreate a entity
/// </summary>
public class Undelete : AppCmdServerEntityUndelete<IDEL_PersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehung wiederherstellen"),
     UserMessageInfoEn("Recreates person organization relation")]
    public sealed class CmdPersonOrganizationRelationUndeleteName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Stellt die gelöschte Art von Beziehung zwischen Person und Organisation wieder her"),
     UserMessageInfoEn("Recreates the deleted type of relation between person and organization")]
    public sealed class CmdPersonOrganizationRelationUndeleteDescription : UserMessage { }
    /// <summary>
    /// Combines the create verb with the undelete-progress and undelete-done messages.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationUndelete",
        new CmdVerbCreate(),
        new CmdPersonOrganizationRelationUndeleteName(),
        new CmdPersonOrganizationRelationUndeleteDescription(),
        new CmdUndeleteInProgress(),
        new CmdUndeleteDone());
    /// <summary>
    /// The base receives DEL_PERORGREL_UNDELETE together with the caller's source and path; the
    /// other values are fixed at 0 and false.
    /// </summary>
    public Undelete(IViewModel viewModel, object source, string entitySourcePath)
        : base(viewModel, commandData, DocMgmtCommandIDs.DEL_PERORGREL_UNDELETE, 0, source, entitySourcePath, false) { }

    protected async override Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
    {
        // This request is identical to DeleteFinal's: the ID, the entity-type name from
        // ENTITY_NAME_ID, and false as the first argument.
        EntityDeleteFinalData requestData = new EntityDeleteFinalData(false, SCEntity.ID, PersonOrganizationRelation.ENTITY_NAME_ID.ToString());

        // The service returns created-entity data, which is passed back unchecked for the base to
        // handle.
        return await ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, (um, p) => um.UndeletePersonOrganizationRelation(p), requestData);
    }
}

//===========================================================================
