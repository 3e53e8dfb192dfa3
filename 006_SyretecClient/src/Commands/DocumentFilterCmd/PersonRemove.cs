/*
 * Removes a person from a document filter by deleting the linking entry on the server. The entity
 * handled by the base class is the filter-person link view model, located from the source and path
 * passed to the constructor, and its own ID is what gets sent. No availability rules are added
 * beyond those of the base class.
 */
using JetBrains.Annotations;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class PersonRemove : AppCmdServerEntityExisting<IDocumentFilter_PersonViewModel>
{
    #region Fields

    /// <summary>
    /// Uses the same action ID and server command ID as Update and PersonAdd.
    /// </summary>
    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentFilterUpdate,
        cmdVerb: new CmdVerbSave(),
        cmdName: new CmdDocumentFilterRemovePersonName(),
        cmdExplanation: new CmdDocumentFilterRemovePersonDescription(),
        cmdDoingIt: new CmdSaveInProgress(),
        cmdDone: new CmdSaveDone()
        );

    #endregion Fields

    #region Constructors and destructors

    public PersonRemove(IViewModel viewModel, object source, string entitySourcePath)
    : base(
        viewModel,
        commandData,
        DocMgmtCommandIDs.DOCFILTER_UPDATE,
        source,
        entitySourcePath,
        false,
        false,
        false)
    {
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Remove person from document filter")]
    [UserMessageInfoDe("Person aus Dokumentenfilter entfernen")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterRemovePersonName : UserMessage
    {
    }

    [UserMessageInfoEn("Removes a person from the document filter")]
    [UserMessageInfoDe("Entfernt eine Person aus dem Dokumentenfilter")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterRemovePersonDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    protected override async Task ExecuteCommandAsync(
       ApplicationEvent evt)
    {
        // The ID sent is that of the link entity, not of the person or the filter, packed into the
        // generic delete payload that UpdateDocumentFilterRemovePerson takes.
        EntityDeleteData deleteData = new(
            SCEntity.ID);

        // A failed response becomes an exception through ThrowExceptionOnFailed; on success the
        // result is dropped.
        _ = (await UIData.ServerSession
            .CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(
                evt,
                (um, p) => um.UpdateDocumentFilterRemovePerson(p),
                deleteData))
            .ThrowExceptionOnFailed();
    }

    #endregion Overrides
}
