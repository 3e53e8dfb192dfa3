/*
 * Creates a new person-organization relation type on the server. Two nested messages give the
 * command's name and description, and commandData combines them with shared create-verb and
 * save-progress messages. When the command runs, CreateEntityAsync copies the tenant, name and
 * description from the bound view model into a request. It sends that request to the
 * NewPersonOrganizationRelation service method and hands the response back to the base.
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
using PersonOrganizationRelationNewData = Syretec.General.Communication.PersonOrganizationRelationNewData;

namespace Syretec.Client.Commands.PersonOrgRelationCmd;

//===========================================================================

/// <summary>
/// Command to create a new entity
/// </summary>
public class Create : AppCmdServerEntityCreate<IPersonOrganizationRelationViewModel>
{
    /// <summary>
    /// The command's name text, supplied in German and English by the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehung anlegen"),
     UserMessageInfoEn("Create person organization relation")]
    public sealed class CmdPersonOrganizationRelationCreateName : UserMessage { }
    /// <summary>
    /// The command's description text in both languages.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Person und Organisation an"),
     UserMessageInfoEn("Create a new type of relation between person and organization")]
    public sealed class CmdPersonOrganizationRelationCreateDescription : UserMessage { }
    /// <summary>
    /// The field is internal, so other command references in the assembly can use the same data, as
    /// the person-location start reference does for its own Create.
    /// </summary>
    internal static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationNew",
        new CmdVerbCreate(),
        new CmdPersonOrganizationRelationCreateName(),
        new CmdPersonOrganizationRelationCreateDescription(),
        new CmdSaveInProgress(),
        new CmdSaveDone());
    /// <summary>
    /// The base receives PERORGREL_NEW as the command ID, plus the caller's source, source path and
    /// after-create action.
    /// </summary>
    public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
        : base(viewModel, commandData, DocMgmtCommandIDs.PERORGREL_NEW, viewActionAfter, 0, source, entitySourcePath, true, false) { }

    protected async override Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
    {
        // The request carries only the tenant, name and description; no ID is sent for a new
        // entity.
        PersonOrganizationRelationNewData requestData = new PersonOrganizationRelationNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Description);
        
        // The response is returned unchanged and is not checked here.
        return await ServerSession.CallServiceAsync<IDocumentManagementService, IPersonOrganizationRelationNewData, IEntityCreatedData>(evt, (um, p) => um.NewPersonOrganizationRelation(p), requestData);
    }
}

//===========================================================================
