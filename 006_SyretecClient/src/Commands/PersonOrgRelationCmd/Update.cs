/*
 * Saves edits to an existing person-organization relation type. The command is bound to the live
 * IPersonOrganizationRelationViewModel. It sends the entity's ID, RowVersion, name and description
 * to UpdatePersonOrganizationRelation and raises a failed result as an exception. The command ID
 * is PERORGREL_UPDATE, and the save verb and save-progress messages describe it.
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
/// Command to update an existing entity
/// </summary>
public class Update : AppCmdServerEntityExisting<IPersonOrganizationRelationViewModel>
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehung speichern"),
     UserMessageInfoEn("Save person organization relation")]
    public sealed class CmdPersonOrganizationRelationSaveName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Speichert die Eigenschaften der Art von Beziehung zwischen Person und Organisation"),
     UserMessageInfoEn("Saves the properties of the type of relation between person and organization")]
    public sealed class CmdPersonOrganizationRelationSaveDescription : UserMessage { }
    /// <summary>
    /// This field is private to the update command; it uses the save verb rather than create.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationUpdate",
        new CmdVerbSave(),
        new CmdPersonOrganizationRelationSaveName(),
        new CmdPersonOrganizationRelationSaveDescription(),
        new CmdSaveInProgress(),
        new CmdSaveDone());

    /// <summary>
    /// closeViewOnSuccess is passed through to the base; the last two base arguments are true here,
    /// while both delete commands pass false.
    /// </summary>
    public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, DocMgmtCommandIDs.PERORGREL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true) { }

    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // RowVersion is sent with the ID, so the request is tied to the version of the row that
        // was loaded. The tenant is not sent, unlike when creating.
        PersonOrganizationRelationUpdateData requestData = new PersonOrganizationRelationUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Description);

        // The call goes through the document management service; the result object is then checked
        // on the next line.
        var result = await ServerSession.CallServiceAsync<IDocumentManagementService, IPersonOrganizationRelationUpdateData>(evt, (um, p) => um.UpdatePersonOrganizationRelation(p), requestData);

        // A failed update is raised as an exception rather than being ignored.
        result.Result.ThrowExceptionOnFailed();
    }
}

//===========================================================================
