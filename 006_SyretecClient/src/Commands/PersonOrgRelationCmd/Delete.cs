/*
 * Deletes an existing person-organization relation type. The command's name, description and
 * delete-progress messages sit in a private commandData. When it runs, it sends only the bound
 * entity's ID to DeletePersonOrganizationRelation and turns a failed result into an exception.
 * Availability is left to the base class. DeleteFinal uses its own ID, DEL_PERORGREL_DELETE, while
 * this command uses PERORGREL_DELETE.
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
public class Delete : AppCmdServerEntityExisting<IPersonOrganizationRelationViewModel>
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Organisation-Beziehung löschen"),
     UserMessageInfoEn("Delete person organization relation")]
    public sealed class CmdPersonOrganizationRelationDeleteName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Organisation"),
     UserMessageInfoEn("Deletes an existing type of relation between person and organization")]
    public sealed class CmdPersonOrganizationRelationDeleteDescription : UserMessage { }
    /// <summary>
    /// This field is private to this command and is not shared with any other reference.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonOrganizationRelationDelete",
        new CmdVerbDelete(),
        new CmdPersonOrganizationRelationDeleteName(),
        new CmdPersonOrganizationRelationDeleteDescription(),
        new CmdDeleteInProgress(),
        new CmdDeleteDone());

    /// <summary>
    /// closeWindowOnSuccess is passed straight through to the base, together with PERORGREL_DELETE
    /// as the command ID.
    /// </summary>
    public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
        : base(viewModel, commandData, DocMgmtCommandIDs.PERORGREL_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false) { }

    /// <summary>
    /// Adds no condition of its own: it returns the base's answer, false or true.
    /// </summary>
    protected override bool GetIsAvailable()
    {
        if (!base.GetIsAvailable()) return false;

        return true;
    }
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // The ID alone selects the row; nothing else from the view model is sent.
        EntityDeleteData requestData = new EntityDeleteData(SCEntity.ID);
        
        var result = await ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.DeletePersonOrganizationRelation(p), requestData);

        // A failed server result becomes an exception here instead of a normal return.
        result.Result.ThrowExceptionOnFailed();
    }
}

//===========================================================================
