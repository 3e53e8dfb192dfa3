/*
 * Permanently deletes a single file type that is already in the deleted set, bound through
 * IDEL_FileTypeViewModel. The construction matches the document DeleteFinal: closeViewOnSuccess is
 * forwarded as closeWindowOnSuccess, and the partner save veto is off. DeleteFinalAll does the
 * same for a whole list of entries. Both use the EntityCommandId.FileTypeDeleteFinal identifier.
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

namespace Syretec.Client.Commands.FileTypeCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class DeleteFinal : AppCmdServerEntityExisting<IDEL_FileTypeViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("FileTypeDeleteFinal", new CmdVerbDelete(),
        new CmdFileTypeDeleteFinalName(), new CmdFileTypeDeleteFinalDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; its texts come from the two attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiart endgültig löschen")]
    [UserMessageInfoEn("Delete file type irrevocably")]
    public sealed class CmdFileTypeDeleteFinalName : UserMessage
        {
        public CmdFileTypeDeleteFinalName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht die Dateiart endgültig")]
    [UserMessageInfoEn("Deletes the file type irrevocably")]
    public sealed class CmdFileTypeDeleteFinalDescription : UserMessage
        {
        public CmdFileTypeDeleteFinalDescription()
        {
        }
        }


    public DeleteFinal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.FileTypeDeleteFinal, entitySource, entitySourcePath,
            closeWindowOnSuccess: closeViewOnSuccess, addPartnerToSaveVeto: false)
        {
        }

    /// <summary>
    /// Unlike the document version, the entity kind is identified by FileType.ENTITY_NAME_ID
    /// converted to a string rather than a key view name. A failed response raises an exception.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteFinalData(recursive: false, SCEntity.ID, FileType.ENTITY_NAME_ID.ToString());
        (await UIData.ServerSession.CallServiceAsync(evt, um => um.DeleteFinalFileType, data)).ThrowExceptionOnFailed();
        }
    }
