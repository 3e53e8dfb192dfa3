/*
 * Deletes an existing kind of document-person relation on the server. The base class for existing
 * entities provides SCEntity and availability. checkValid: false lets the delete run even while
 * the view model holds invalid values. closeWindowOnSuccess is forwarded as closeViewOnSuccess.
 * Unlike the document and file type Delete commands, no partner save veto argument is passed here.
 * The request holds only the entity ID.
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

namespace Syretec.Client.Commands.DocumentPerRelationCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Delete : AppCmdServerEntityExisting<IDocumentPersonRelationViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("DocumentPersonRelationDelete",
        new CmdVerbDelete(), new CmdDocumentPersonRelationDeleteName(), new CmdDocumentPersonRelationDeleteDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; German and English texts are taken from the
    /// attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument-Person-Beziehung löschen")]
    [UserMessageInfoEn("Delete document person relation")]
    public sealed class CmdDocumentPersonRelationDeleteName : UserMessage
        {
        public CmdDocumentPersonRelationDeleteName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht eine bestehende Art von Beziehungen zwischen Dokument und Person")]
    [UserMessageInfoEn("Deletes an existing type of relation betweend between document and person")]
    public sealed class CmdDocumentPersonRelationDeleteDescription : UserMessage
        {
        public CmdDocumentPersonRelationDeleteDescription()
        {
        }
        }


    /// <summary>
    /// Does not wait for valid values; the view closes on success if closeWindowOnSuccess is
    /// set.
    /// </summary>
    public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
        : base(viewModel, commandData, EntityCommandId.DocumentPersonRelationDelete, entitySource, entitySourcePath,
            closeViewOnSuccess: closeWindowOnSuccess, checkValid: false)
        {
        }

    /// <summary>
    /// Availability depends only on the base rules; no extra condition is added here.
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
    /// Only the ID is sent. The typed lambda names the service and
    /// IClientRequest&lt;IEntityDeleteData&gt; explicitly. ThrowExceptionOnFailed turns a failed
    /// response into an exception for the base command.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteData(SCEntity.ID);
        (await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteDocumentPersonRelation(p), data)).ThrowExceptionOnFailed();
        }
    }
