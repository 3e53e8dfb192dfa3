/*
 * Permanently deletes a kind of document-person relation that is already in the deleted set. The
 * command binds IDEL_DocumentPersonRelationViewModel rather than the normal relation view model.
 * As in the relation Delete, checkValid: false lets it run regardless of the entity's validity.
 * Whether the view closes on success depends on closeViewOnSuccess. The server call and its error
 * handling are in ExecuteCommandAsync.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Windows;

namespace Syretec.Client.Commands.DocumentPerRelationCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentPersonRelationViewModel>
    {
    /// <summary>
    /// Same delete verb and progress and done messages as the normal relation Delete; only the key
    /// and texts differ.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData("DocumentPersonRelationDeleteFinal",
        new CmdVerbDelete(), new CmdDocumentPersonRelationDeleteFinalName(), new CmdDocumentPersonRelationDeleteFinalDescription(),
        new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; its two language texts come from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument-Person-Beziehung endgültig löschen")]
    [UserMessageInfoEn("Delete document person relation irrevocably")]
    public sealed class CmdDocumentPersonRelationDeleteFinalName : UserMessage
        {
        public CmdDocumentPersonRelationDeleteFinalName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht die Art von Beziehung zwischen Dokument und Person endgültig")]
    [UserMessageInfoEn("Deletes the type of relation between document and person irrevocably")]
    public sealed class CmdDocumentPersonRelationDeleteFinalDescription : UserMessage
        {
        public CmdDocumentPersonRelationDeleteFinalDescription()
        {
        }
        }


    /// <summary>
    /// closeViewOnSuccess is passed on to the base class.
    /// </summary>
    public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.DocumentPersonRelationDeleteFinal, entitySource, entitySourcePath,
            closeViewOnSuccess: closeViewOnSuccess, checkValid: false)
        {
        }

    /// <summary>
    /// A failed response is raised as an exception by ThrowExceptionOnFailed, so the base command
    /// never treats it as a success.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        // The entity kind is identified by DocumentPersonRelation.ENTITY_NAME_ID as a string.
        // isDeleteItem: false limits the call to this one row.
        var data = new EntityDeleteFinalData(isDeleteItem: false, SCEntity.ID, DocumentPersonRelation.ENTITY_NAME_ID.ToString());
        (await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalDocumentPersonRelation(p), data)).ThrowExceptionOnFailed();
        }
    }
