/*
 * Restores a deleted document on the server. The command binds the deleted-document view model and
 * passes IDocumentDisplayInfo to the undelete base class, which runs UndeleteAsync and handles its
 * result. messageDisplayLevel is 0, and closeViewOnSuccess: false leaves the view open after a
 * successful restore. Only the server call is defined in this class.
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

namespace Syretec.Client.Commands.DocumentCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Undelete : AppCmdServerEntityUndelete<IDEL_DocumentViewModel, IDocumentDisplayInfo>
    {

    /// <summary>
    /// Uses the create verb, because a restore brings an entity back, together with the undelete
    /// progress and done messages.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData("DocumentUndelete",
        new CmdVerbCreate(), new CmdDocumentUndeleteName(), new CmdDocumentUndeleteDescription(),
        new CmdUndeleteInProgress(), new CmdUndeleteDone());

    /// <summary>
    /// Serializable message with no members; its texts in both languages come from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument wiederherstellen")]
    [UserMessageInfoEn("Recreate document")]
    public sealed class CmdDocumentUndeleteName : UserMessage
        {
        public CmdDocumentUndeleteName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Stellt ein gelöschtes Dokument wieder her")]
    [UserMessageInfoEn("Recreates a deleted document")]
    public sealed class CmdDocumentUndeleteDescription : UserMessage
        {
        public CmdDocumentUndeleteDescription()
        {
        }
        }


    public Undelete(IViewModel viewModel, object source, string entitySourcePath)
        : base(viewModel, commandData, EntityCommandId.DocumentUndelete, messageDisplayLevel: 0, source, entitySourcePath,
            closeViewOnSuccess: false)
        {
        }

    /// <summary>
    /// Unlike the delete commands, this returns the server response instead of throwing on failure,
    /// so the base class evaluates the created-entity data. The payload matches DeleteFinal's:
    /// recursive: false, the ID and DocumentTable.DocumentKeyViewName.
    /// </summary>
    protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteFinalData(recursive: false, SCEntity.ID, DocumentTable.DocumentKeyViewName);
        return await UIData.ServerSession.CallServiceAsync(evt, um => um.UndeleteDocument, data);
        }
    }
