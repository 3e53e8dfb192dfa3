/*
 * Creates a new person-location relation type on the server. Two nested messages give the
 * command's name and description, and commandData combines them once with shared create-verb and
 * save-progress messages. When the command runs, CreateEntityAsync copies the tenant, name and
 * description from the bound view model into a request and sends it through the document
 * management service. The commandData field is internal so that ClientStartNewRef can point at the
 * same data.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Entities.PersonAggregate.Commands;
using Syretec.Database.Entities.RelationAggregate.Commands;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;
using static Syretec.Client.Composition.UIData;
using static Syretec.Client.UIUtil.UIUtilGlobal;
using PersonLocationRelationNewData = Syretec.General.Communication.PersonLocationRelationNewData;

namespace Syretec.Client.Commands.PersonLocRelationCmd;

//===========================================================================

/// <summary>
/// Command to create a new entity
/// </summary>
public class Create : AppCmdServerEntityCreate<IPersonLocationRelationViewModel>
{
    /// <summary>
    /// The command's name text, supplied in German and English by the attributes; the class
    /// declares no members of its own.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Person-Ort-Beziehung anlegen"),
     UserMessageInfoEn("Create person location relation")]
    public sealed class CmdPersonLocationRelationCreateName : UserMessage { }
    /// <summary>
    /// The longer description text for the command, again supplied in both languages by the
    /// attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Person und Ort an"),
     UserMessageInfoEn("Create a new type of relation between person and location")]
    public sealed class CmdPersonLocationRelationCreateDescription : UserMessage { }
    /// <summary>
    /// This data is shared by this command and ClientStartNewRef, so a change here also changes
    /// what the start reference shows.
    /// </summary>
    internal static readonly AppCmdData commandData = new AppCmdData(
        "PersonLocationRelationNew",
        new CmdVerbCreate(),
        new CmdPersonLocationRelationCreateName(),
        new CmdPersonLocationRelationCreateDescription(),
        new CmdSaveInProgress(),
        new CmdSaveDone());
    /// <summary>
    /// The base receives PERLOCREL_NEW as the command ID, together with the caller's source, path
    /// and after-create action.
    /// </summary>
    public Create(IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter)
        : base(viewModel, commandData, DocMgmtCommandIDs.PERLOCREL_NEW, viewActionAfter, 0, source, entitySourcePath, true, false) { }

    protected async override Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
    {
        // Only the tenant, name and description are sent; no ID goes with the request for a new
        // entity.
        PersonLocationRelationNewData requestData = new PersonLocationRelationNewData(SCEntity.TenantID, SCEntity.Name, SCEntity.Description);
        
        // The server response is returned as it is; this method does not check its result.
        return await ServerSession.CallServiceAsync<IDocumentManagementService, IPersonLocationRelationNewData, IEntityCreatedData>(evt, (um, p) => um.NewPersonLocationRelation(p), requestData);
    }
}

//===========================================================================
