/*
 * Saves changes to an existing document by sending an update request built from the bound view
 * model. The base class for existing entities supplies SCEntity and the availability rules.
 * addPartnerToSaveVeto: true sets this command apart from the document Delete and DeleteFinal,
 * which both pass false. The view closes after success only if closeViewOnSuccess is set.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Standard;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;
using System;
using System.Windows;

namespace Syretec.Client.Commands.DocumentCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class Update : AppCmdServerEntityExisting<IDocumentViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("DocumentUpdate",
        new CmdVerbSave(), new CmdDocumentSaveName(), new CmdDocumentSaveDescription(), new CmdSaveInProgress(), new CmdSaveDone());

    /// <summary>
    /// Serializable message with no members; the attributes supply its German and English texts.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument speichern")]
    [UserMessageInfoEn("Save document")]
    public sealed class CmdDocumentSaveName : UserMessage
        {
        public CmdDocumentSaveName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Speichert die Daten des Dokuments")]
    [UserMessageInfoEn("Saves the data of the document")]
    public sealed class CmdDocumentSaveDescription : UserMessage
        {
        public CmdDocumentSaveDescription()
        {
        }
        }


    public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.DocumentUpdate, source, entitySourcePath,
            closeViewOnSuccess: closeViewOnSuccess, addPartnerToSaveVeto: true)
        {
        }

    /// <summary>
    /// Only the ID, the RowVersion the view model currently holds and FileTypeID are sent. Other
    /// edited properties of the document are not part of this request. A failed response becomes an
    /// exception.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new DocumentUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.FileTypeID);
        (await UIData.ServerSession.CallServiceAsync(evt, um => um.UpdateDocument, data)).ThrowExceptionOnFailed();
        }
    }
