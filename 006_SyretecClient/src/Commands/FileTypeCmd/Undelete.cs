/*
 * Restores a deleted file type on the server. The command binds IDEL_FileTypeViewModel and passes
 * IFileTypeDisplayInfo to the undelete base class, which calls UndeleteAsync and handles the
 * returned response. messageDisplayLevel is 0, and closeViewOnSuccess: false keeps the view open.
 * It mirrors the document Undelete, except that the entity kind is named by
 * FileType.ENTITY_NAME_ID.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.Commands.FileTypeCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Undelete : AppCmdServerEntityUndelete<IDEL_FileTypeViewModel, IFileTypeDisplayInfo>
    {

    /// <summary>
    /// Create verb plus the undelete progress and done messages, the same combination as the
    /// document Undelete.
    /// </summary>
    private static readonly AppCmdData commandData = new AppCmdData("FileTypeUndelete",
        new CmdVerbCreate(), new CmdFileTypeUndeleteName(), new CmdFileTypeUndeleteDescription(),
        new CmdUndeleteInProgress(), new CmdUndeleteDone());

    /// <summary>
    /// Serializable message with no members; its texts for both languages come from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiart wiederherstellen")]
    [UserMessageInfoEn("Recreate file type")]
    public sealed class CmdFileTypeUndeleteName : UserMessage
        {
        public CmdFileTypeUndeleteName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Stellt eine gelöschte Dateiart wieder her")]
    [UserMessageInfoEn("Recreates a deleted file type")]
    public sealed class CmdFileTypeUndeleteDescription : UserMessage
        {
        public CmdFileTypeUndeleteDescription()
        {
        }
        }


    public Undelete(IViewModel viewModel, object source, string entitySourcePath)
        : base(viewModel, commandData, EntityCommandId.FileTypeUndelete, messageDisplayLevel: 0, source, entitySourcePath,
            closeViewOnSuccess: false)
        {
        }

    protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
        // Restoring sends the same payload as the permanent delete: the ID, isDeleteItem: false, and
        // the entity name ID.
        var data = new EntityDeleteFinalData(isDeleteItem: false, SCEntity.ID, FileType.ENTITY_NAME_ID.ToString());
        // The response is returned as is, without ThrowExceptionOnFailed, so the undelete base
        // class receives either the created-entity data or the failure.
        return await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.UndeleteFileType(p), data);
        }
    }
