/*
 * Restores a deleted document filter through the document management service. The base class
 * supplies the deleted-filter view model from the source and path given to the constructor. The
 * only override here, UndeleteAsync, builds a final-delete payload and returns the server's
 * created-entity response. The view stays open after success because closeViewOnSuccess is false.
 */
using JetBrains.Annotations;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class Undelete
    : AppCmdServerEntityUndelete<
      IDEL_DocumentFilterViewModel,
      IDocumentFilterDisplayInfo>
{
    #region Fields

    /// <summary>
    /// Pairs the create verb with the undelete in-progress and done messages.
    /// </summary>
    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentFilterUndelete,
        cmdVerb: new CmdVerbCreate(),
        cmdName: new CmdDocumentFilterUndeleteName(),
        cmdExplanation: new CmdDocumentFilterUndeleteDescription(),
        cmdDoingIt: new CmdUndeleteInProgress(),
        cmdDone: new CmdUndeleteDone());

    #endregion Fields

    #region Constructors and destructors

    public Undelete(
        IViewModel viewModel,
        object source,
        string entitySourcePath)
    : base(
        viewModel,
        commandData,
        DocMgmtCommandIDs.DEL_DOCFILTER_UNDELETE,
        messageDisplayLevel: 0,
        source,
        entitySourcePath,
        closeViewOnSuccess: false)
    {
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Recreate document filter")]
    [UserMessageInfoDe("Dokumentenfilter wiederherstellen")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterUndeleteName : UserMessage
    {
    }

    [UserMessageInfoEn("Recreates a deleted document filter")]
    [UserMessageInfoDe("Stellt einen gelöschten Dokumentenfilter wieder her")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterUndeleteDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    /// <summary>
    /// Reads SCEntity when called, so the entity must already be resolved from the source path when
    /// the command runs.
    /// </summary>
    protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(
        ApplicationEvent evt)
    {
        // isDeleteItem is false because this path restores the entity, and the entity
        // name tells the server which table the ID refers to.
        EntityDeleteFinalData deleteData = new(
            isDeleteItem: false,
            SCEntity.ID,
            DocumentFilter.ENTITY_NAME_ID.ToString());

        // Unlike the other server commands here, the response is returned without
        // ThrowExceptionOnFailed, so checking success and using the created entity data is left to
        // the caller.
        return await UIData.ServerSession
            .CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(
                evt,
                (um, p) => um.UndeleteDocumentFilter(p),
                deleteData);
    }

    #endregion Overrides
}
