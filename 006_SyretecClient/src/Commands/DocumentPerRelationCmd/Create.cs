/*
 * Creates a new kind of relation between document and person on the server from the bound relation
 * view model. The flow matches the document Create: the base class checks validity (checkValid:
 * true), calls CreateEntityAsync and handles the view as viewActionAfter says. The difference is
 * that 0 goes to the base class where the document Create passes int.MaxValue. The command data is
 * internal so ClientStartNewRef in this namespace can reuse it.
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

namespace Syretec.Client.Commands.DocumentPerRelationCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class Create : AppCmdServerEntityCreate<IDocumentPersonRelationViewModel>
    {
    /// <summary>
    /// Read by ClientStartNewRef, which resolves the name Create to this class because both are in
    /// the same namespace.
    /// </summary>
    internal static readonly AppCmdData commandData = new AppCmdData("DocumentPersonRelationNew",
        new CmdVerbCreate(), new CmdDocumentPersonRelationCreateName(), new CmdDocumentPersonRelationCreateDescription(), new CmdSaveInProgress(), new CmdSaveDone());

    /// <summary>
    /// Serializable message with no members; its texts come from the German and English attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dokument-Person-Beziehung anlegen")]
    [UserMessageInfoEn("Create document person relation")]
    public sealed class CmdDocumentPersonRelationCreateName : UserMessage
        {
        public CmdDocumentPersonRelationCreateName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Legt eine neue Art von Beziehungen zwischen Dokument und Person an")]
    [UserMessageInfoEn("Creates a new type of relation betweend between document and person")]
    public sealed class CmdDocumentPersonRelationCreateDescription : UserMessage
        {
        public CmdDocumentPersonRelationCreateDescription()
        {
        }
        }


    /// <summary>
    /// This command passes 0 to the base class where the document and file type Create commands
    /// pass int.MaxValue. Only valid values are created.
    /// </summary>
    public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
        : base(viewModel, commandData, EntityCommandId.DocumentPersonRelationCreate, viewActionAfter, 0, source, entitySourcePath,
            checkValid: true, updatePropertiesAfterSuccess: false)
        {
        }

    /// <summary>
    /// Sends tenant, name and description. The lambda spells out the service type
    /// IDocumentManagementService and the request type instead of using a method group. The
    /// response is returned unchanged so the base class can evaluate it.
    /// </summary>
    protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
        var data = new DocumentPersonRelationNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Description);
        return await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IDocumentPersonRelationNewData> p) => um.NewDocumentPersonRelation(p), data);
        }
    }
