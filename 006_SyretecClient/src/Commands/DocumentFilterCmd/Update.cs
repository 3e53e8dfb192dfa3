/*
 * Saves all editable data of an existing document filter to the server in one call. The filter
 * view model comes from the source and path given to the constructor, and the caller decides
 * whether the view closes after a successful save. Execution copies the scalar fields and the row
 * version, reduces each linked collection to a list of ID-only reference records, sends the
 * payload and throws if the server reports failure.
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

public class Update : AppCmdServerEntityExisting<IDocumentFilterViewModel>
{
    #region Fields

    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentFilterUpdate,
        cmdVerb: new CmdVerbSave(),
        cmdName: new CmdDocumentFilterSaveName(),
        cmdExplanation: new CmdDocumentFilterSaveDescription(),
        cmdDoingIt: new CmdSaveInProgress(),
        cmdDone: new CmdSaveDone()
        );

    #endregion Fields

    #region Constructors and destructors

    /// <summary>
    /// The two trailing arguments are true here, while PersonAdd and PersonRemove pass false; only
    /// closeViewOnSuccess is chosen by the caller.
    /// </summary>
    public Update(
        IViewModel viewModel,
        object source,
        string entitySourcePath,
        bool closeViewOnSuccess)
    : base(
        viewModel,
        commandData,
        DocMgmtCommandIDs.DOCFILTER_UPDATE,
        source,
        entitySourcePath,
        closeViewOnSuccess: closeViewOnSuccess,
        true,
        true)
    {
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Save document filter")]
    [UserMessageInfoDe("Dokumentenfilter speichern")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterSaveName : UserMessage
    {
    }

    [UserMessageInfoEn("Saves the data of the document filter")]
    [UserMessageInfoDe("Speichert die Daten des Dokumentenfilters")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterSaveDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    protected override async Task ExecuteCommandAsync(
       ApplicationEvent evt)
    {
        // RowVersion is sent along with the values, so the payload carries the version the edits
        // were based on. Each collection is sent in full as the current set of linked IDs taken
        // from ObservedEntities, not as a list of changes, and an empty collection becomes an
        // empty list. For example, a filter with two categories and no persons sends two
        // CategoryRefData entries and zero PersonRefData entries.
        DocumentFilterUpdateData updateData = new(
            base.SCEntity.ID,
            base.SCEntity.RowVersion,
            base.SCEntity.Name,
            base.SCEntity.Description,
            base.SCEntity.DateDocumentFrom,
            base.SCEntity.DateDocumentTo,
            base.SCEntity.FilePath,
            base.SCEntity.Categories.ObservedEntities
                .Select(c => new CategoryRefData(c.CategoryID))
                .ToList(),
            base.SCEntity.FileTypes.ObservedEntities
                .Select(c => new FileTypeRefData(c.FileTypeID))
                .ToList(),
            base.SCEntity.KeyWords.ObservedEntities
                .Select(c => new KeyWordRefData(c.KeyWordID))
                .ToList(),
            base.SCEntity.Kinds.ObservedEntities
                .Select(c => new DocumentKindRefData(c.KindID))
                .ToList(),
            base.SCEntity.Organizations.ObservedEntities
                .Select(c => new OrganizationRefData(c.OrganizationID))
                .ToList(),
            base.SCEntity.Persons.ObservedEntities
                .Select(c => new PersonRefData(c.PersonID))
                .ToList());

        // ThrowExceptionOnFailed turns a failed save into an exception; the successful result is
        // not used.
        _ = (await UIData.ServerSession
            .CallServiceAsync<IDocumentManagementService, IDocumentFilterUpdateData>(
                evt,
                (um, p) => um.UpdateDocumentFilter(p),
                updateData))
            .ThrowExceptionOnFailed();
    }

    #endregion Overrides
}
