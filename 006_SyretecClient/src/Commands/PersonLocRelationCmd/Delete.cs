/*
 * Deletes an existing person-location relation type. The command's name, description and
 * delete-progress messages are fixed in a private commandData. When it runs, it sends only the
 * bound entity's ID to the document management service and turns a failed server result into an
 * exception. Whether the command is available is decided entirely by the base class.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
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
using PersonLocationRelationUpdateData = Syretec.General.Communication.PersonLocationRelationUpdateData;

namespace Syretec.Client.Commands.PersonLocRelationCmd;

//===========================================================================

/// <summary>
/// Command to delete a entity
/// </summary>
public class Delete : AppCmdServerEntityExisting<IPersonLocationRelationViewModel>
{
    /// <summary>
    /// The command's name text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Ort-Beziehung löschen"),
     UserMessageInfoEn("Delete person location relation")]
    public sealed class CmdPersonLocationRelationDeleteName : UserMessage { }
    /// <summary>
    /// The command's description text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Ort"),
     UserMessageInfoEn("Deletes an existing type of relation between person and location")]
    public sealed class CmdPersonLocationRelationDeleteDescription : UserMessage { }
    /// <summary>
    /// This field is private, unlike Create's commandData, so no other command reference can share
    /// it.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData(
        "PersonLocationRelationDelete",
        new CmdVerbDelete(),
        new CmdPersonLocationRelationDeleteName(),
        new CmdPersonLocationRelationDeleteDescription(),
        new CmdDeleteInProgress(),
        new CmdDeleteDone());

    public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
        : base(viewModel, commandData, DocMgmtCommandIDs.PERLOCREL_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false) { }

    /// <summary>
    /// Adds no check of its own: it returns false when the base says the command is unavailable,
    /// and true otherwise.
    /// </summary>
    protected override bool GetIsAvailable()
    {
        if (!base.GetIsAvailable()) return false;

        return true;
    }
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // The ID alone identifies the row to delete; the name and description are not sent.
        EntityDeleteData requestData = new EntityDeleteData(SCEntity.ID);
        
        var result = await ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um, p) => um.DeletePersonLocationRelation(p), requestData);

        // Raises a failed result as an exception rather than returning normally, so a rejected
        // delete is not silently passed over.
        result.Result.ThrowExceptionOnFailed();
    }
}

//===========================================================================
