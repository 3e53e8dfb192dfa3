/*
 * Creates a new file type on the server from the bound file type view model. It follows the same
 * create pattern as the document Create and passes int.MaxValue to the base class in the same
 * position. The options differ: closeViewOnSuccess: true and addPartnerToSaveVeto: false are
 * passed instead of the validity and property-update flags. The command data is internal, as in
 * the other Create commands.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;
using System;
using System.IO;
using System.Windows;

namespace Syretec.Client.Commands.FileTypeCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class Create : AppCmdServerEntityCreate<IFileTypeViewModel>
    {
    internal static readonly AppCmdData commandData = new AppCmdData("FileTypeNew",
        new CmdVerbCreate(), new CmdFileTypeCreateName(), new CmdFileTypeCreateDescription(), new CmdSaveInProgress(), new CmdSaveDone());

    /// <summary>
    /// Serializable message with no members; the attributes hold its texts for both languages.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiart anlegen")]
    [UserMessageInfoEn("Create file type")]
    public sealed class CmdFileTypeCreateName : UserMessage
        {
        public CmdFileTypeCreateName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Legt eine neue Dateiart an")]
    [UserMessageInfoEn("Creates a new file type")]
    public sealed class CmdFileTypeCreateDescription : UserMessage
        {
        public CmdFileTypeCreateDescription()
        {
        }
        }


    public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
        : base(viewModel, commandData, EntityCommandId.FileTypeCreate, viewActionAfter, int.MaxValue, source, entitySourcePath,
            closeViewOnSuccess: true, addPartnerToSaveVeto: false)
        {
        }

    /// <summary>
    /// Along with tenant, name and description, this sends the extension, the UseStandardApp flag
    /// and LocalAppFilePath. The server response is returned unchanged for the base class to
    /// evaluate.
    /// </summary>
    protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
        var data = new FileTypeNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Extension, SCEntity.Description, SCEntity.UseStandardApp, SCEntity.LocalAppFilePath);
        return await UIData.ServerSession.CallServiceAsync(evt, um => um.NewFileType, data);
        }
    }
