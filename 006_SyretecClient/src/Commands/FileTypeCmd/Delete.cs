/*
 * Sends a delete request for an existing file type. It has the same structure as the document
 * Delete: the base class for existing entities supplies SCEntity and availability,
 * closeWindowOnSuccess decides whether the view closes, and the partner save veto is off. Only the
 * entity ID is sent, through the DeleteFileType operation. Permanent removal of deleted file types
 * is done by DeleteFinal and DeleteFinalAll.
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

namespace Syretec.Client.Commands.FileTypeCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Delete : AppCmdServerEntityExisting<IFileTypeViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("FileTypeDelete",
        new CmdVerbDelete(), new CmdFileTypeDeleteName(), new CmdFileTypeDeleteDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; German and English texts come from the attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiart löschen")]
    [UserMessageInfoEn("Delete file type")]
    public sealed class CmdFileTypeDeleteName : UserMessage
        {
        public CmdFileTypeDeleteName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht die Dateiart")]
    [UserMessageInfoEn("Deletes the file type")]
    public sealed class CmdFileTypeDeleteDescription : UserMessage
        {
        public CmdFileTypeDeleteDescription()
        {
        }
        }


    public Delete(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess)
        : base(viewModel, commandData, EntityCommandId.FileTypeDelete, entitySource, entitySourcePath,
            closeWindowOnSuccess: closeWindowOnSuccess, addPartnerToSaveVeto: false)
        {
        }

    /// <summary>
    /// Only the base rules decide availability; this override adds no condition.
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
    /// Sends the ID alone. A failed response becomes an exception through ThrowExceptionOnFailed.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new EntityDeleteData(SCEntity.ID);
        (await UIData.ServerSession.CallServiceAsync(evt, um => um.DeleteFileType, data)).ThrowExceptionOnFailed();
        }
    }
