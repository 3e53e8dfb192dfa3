/*
 * Creates a new document on the server from the values in the bound document view model. The base
 * create command supplies SCEntity, availability and the view handling chosen by viewActionAfter,
 * and it calls CreateEntityAsync for the server round trip. checkValid: true keeps the command
 * from running while the entity holds invalid values. The command data joins the "DocumentNew" key
 * with the create verb and the messages for name, description, saving in progress and saving done.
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

namespace Syretec.Client.Commands.DocumentCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class Create : AppCmdServerEntityCreate<IDocumentViewModel>
    {
    /// <summary>
    /// Internal rather than private, so other classes in the assembly can reuse the same key, verb
    /// and messages.
    /// </summary>
    internal static readonly AppCmdData commandData = new AppCmdData("DocumentNew",
        new CmdVerbCreate(), new CmdDocumentCreateName(), new CmdDocumentCreateDescription(), new CmdSaveInProgress(), new CmdSaveDone());

    /// <summary>
    /// Serializable user message with no members; its German and English texts are given by the
    /// UserMessageInfoDe and UserMessageInfoEn attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument anlegen")]
    [UserMessageInfoEn("Create document")]
    public sealed class CmdDocumentCreateName : UserMessage
        {
        public CmdDocumentCreateName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Legt ein neues Dokument an")]
    [UserMessageInfoEn("Creates a new document")]
    public sealed class CmdDocumentCreateDescription : UserMessage
        {
        public CmdDocumentCreateDescription()
        {
        }
        }


    /// <summary>
    /// The base class receives int.MaxValue at this position; the relation Create passes 0 there
    /// instead. Only valid values are created.
    /// </summary>
    public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
        : base(viewModel, commandData, EntityCommandId.DocumentCreate, viewActionAfter, int.MaxValue, source, entitySourcePath,
            checkValid: true, updatePropertiesAfterSuccess: false)
        {
        }

    /// <summary>
    /// Sends only the tenant, name and description. The response is returned as is, without
    /// ThrowExceptionOnFailed, so the base class receives the created-entity data or the failure.
    /// </summary>
    protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
        var data = new DocumentNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Description);
        return await UIData.ServerSession.CallServiceAsync(evt, um => um.NewDocument, data);
        }
    }
