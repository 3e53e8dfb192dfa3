/*
 * Saves the edited values of an existing file type to the server. The base class for existing
 * entities supplies SCEntity. checkValid: true keeps the command unavailable while the values are
 * invalid. closeViewOnSuccess decides whether the view closes afterwards. The request includes
 * every editable field together with the ID and row version. A failed response is raised as an
 * exception.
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
using Syretec.General.Trace;
using System;
using System.Windows;

namespace Syretec.Client.Commands.FileTypeCmd;

#pragma warning disable SA1402 // File may only contain a single type

public class Update : AppCmdServerEntityExisting<IFileTypeViewModel>
    {
    private static readonly AppCmdData commandData = new AppCmdData("FileTypeUpdate",
        new CmdVerbSave(), new CmdFileTypeSaveName(), new CmdFileTypeSaveDescription(), new CmdSaveInProgress(), new CmdSaveDone());

    /// <summary>
    /// Serializable message with no members; the attributes give its German and English texts.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiart speichern")]
    [UserMessageInfoEn("Save file type")]
    public sealed class CmdFileTypeSaveName : UserMessage
        {
        public CmdFileTypeSaveName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Speichert die Daten der Dateiart")]
    [UserMessageInfoEn("Saves the data of the file type")]
    public sealed class CmdFileTypeSaveDescription : UserMessage
        {
        public CmdFileTypeSaveDescription()
        {
        }
        }


    /// <summary>
    /// Only available while the values are valid (checkValid: true), the same as the document Update.
    /// </summary>
    public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
        : base(viewModel, commandData, EntityCommandId.FileTypeUpdate, source, entitySourcePath,
            closeViewOnSuccess: closeViewOnSuccess, checkValid: true)
        {
        }

    /// <summary>
    /// Unlike the document Update, which sends only FileTypeID, this sends name, extension,
    /// description, UseStandardApp and LocalAppFilePath along with the ID and the RowVersion held
    /// by the view model. The typed lambda names IClientRequest&lt;IFileTypeUpdateData&gt;
    /// explicitly. A failed response becomes an exception.
    /// </summary>
    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        var data = new FileTypeUpdateData(SCEntity.ID, SCEntity.RowVersion, SCEntity.Name, SCEntity.Extension, SCEntity.Description, SCEntity.UseStandardApp, SCEntity.LocalAppFilePath);
        (await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IFileTypeUpdateData> p) => um.UpdateFileType(p), data)).ThrowExceptionOnFailed();
        }
    }
