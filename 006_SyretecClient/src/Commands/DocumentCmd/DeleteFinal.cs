/*
 * Permanently deletes a document that is already marked as deleted. The command binds an
 * IDEL_DocumentViewModel rather than the normal document view model, so it applies to entries from
 * the deleted set. Apart from that, the construction matches the normal Delete: the view closes on
 * success only when closeViewOnSuccess is set, and the partner save veto is off. The only server
 * call is made in ExecuteCommandAsync.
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

namespace Syretec.Client.Commands.DocumentCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class DeleteFinal : AppCmdServerEntityExisting<IDEL_DocumentViewModel>
    {
    /// <summary>
    /// Reuses the delete verb and the delete progress and done messages; only the key, name and
    /// description differ from the normal Delete.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData("DocumentDeleteFinal", new CmdVerbDelete(),
        new CmdDocumentDeleteFinalName(), new CmdDocumentDeleteFinalDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

    [Serializable]
    [UserMessageInfoDe("Dokument endgültig löschen")]
    [UserMessageInfoEn("Delete document irrevocably")]
    public sealed class CmdDocumentDeleteFinalName : UserMessage
        {
        public CmdDocumentDeleteFinalName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht das Dokument endgültig")]
    [UserMessageInfoEn("Deletes the document irrevocably")]
    public sealed class CmdDocumentDeleteFinalDescription : UserMessage
        {
        public CmdDocumentDeleteFinalDescription()
        {
        }
        }


    public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.DocumentDeleteFinal, entitySource, entitySourcePath,
            closeWindowOnSuccess: closeViewOnSuccess, addPartnerToSaveVeto: false)
        {
        }

    /// <summary>
    /// The request carries recursive: false, the entity ID and DocumentTable.DocumentKeyViewName.
    /// Undelete sends the same payload to a different service operation. A failed response is
    /// raised as an exception.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteFinalData(recursive: false, SCEntity.ID, DocumentTable.DocumentKeyViewName);
        (await UIData.ServerSession.CallServiceAsync(evt, um => um.DeleteFinalDocument, data)).ThrowExceptionOnFailed();
        }
    }
