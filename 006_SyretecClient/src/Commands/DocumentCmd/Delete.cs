/*
 * Sends a delete request for the existing document bound through entitySource and
 * entitySourcePath. The base class for existing entities provides SCEntity, the availability
 * checks and the flow around the call. This class adds only the server request, keyed by the
 * entity ID. closeViewOnSuccess is forwarded as closeWindowOnSuccess, and addPartnerToSaveVeto is
 * false. Permanent removal of a document that is already deleted is handled by DeleteFinal, which
 * binds a different view model type.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;
using System;
using System.Windows;

namespace Syretec.Client.Commands.DocumentCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Delete : AppCmdServerEntityExisting<IDocumentViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("DocumentDelete",
        new CmdVerbDelete(), new CmdDocumentDeleteName(), new CmdDocumentDeleteDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; the two attributes carry its German and English texts.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument löschen")]
    [UserMessageInfoEn("Delete document")]
    public sealed class CmdDocumentDeleteName : UserMessage
        {
        public CmdDocumentDeleteName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht das Dokument")]
    [UserMessageInfoEn("Deletes the document")]
    public sealed class CmdDocumentDeleteDescription : UserMessage
        {
        public CmdDocumentDeleteDescription()
        {
        }
        }


    public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.DocumentDelete, entitySource, entitySourcePath,
            closeWindowOnSuccess: closeViewOnSuccess, addPartnerToSaveVeto: false)
        {
        }

    /// <summary>
    /// Availability depends only on the base rules; this override adds no condition of its own.
    /// </summary>
    protected override bool GetIsAvailable()
        {
        if (!base.GetIsAvailable())
            {
            return false;
            }

        return true;
        }

    /// <summary>
    /// Only the ID goes to the server. ThrowExceptionOnFailed turns a failed response into an
    /// exception, so the failure reaches the base command instead of the method returning normally.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteData(SCEntity.ID);
        (await UIData.ServerSession.CallServiceAsync(evt, um => um.DeleteDocument, data)).ThrowExceptionOnFailed();
        }
    }
