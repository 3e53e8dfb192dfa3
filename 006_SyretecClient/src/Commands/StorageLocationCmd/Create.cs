/*
 * Defines the command that creates a new storage location on the server, plus a reference command
 * that reuses its texts under the standard create-start name. Create copies the edited entity,
 * including its observed file types, into a creation request. After the server returns the new ID,
 * it either points the view model's query parameter at that ID or leaves the follow-up to the base
 * class.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Communication.Query;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationCmd;

/// <summary>
/// Shares Create.commandData, which is why that field is internal, so both commands show the same
/// name and description.
/// </summary>
public class ClientStartNewRef : AppCmdReference
{
  public ClientStartNewRef(IViewModel viewModel) : base(viewModel, Create.commandData, StandardCmdNames.CMD_CREATE_START) { }
}

public class Create : AppCmdServerEntityCreate<IStorageLocationViewModel>
{
  public Create(IViewModel viewModel, object source, string entitySourcePath,
    ViewActionAfterCreate viewActionAfter)
    : base(viewModel, commandData, DocMgmtCommandIDs.STORLOC_NEW, viewActionAfter, 0, source, entitySourcePath, true, false)
  { }

  protected override async Task UpdateExistingEntityAfterCreate(ApplicationEvent evt, long newEntityId)
  {
    // A view model that is queried by a long parameter is re-queried with the new ID; any other
    // view model falls back to the base behaviour.
    if (SCViewModel is IControlViewModelBase<long> c)
      await c.UpdateQueryParameterAsync(evt, newEntityId);
    else
      await base.UpdateExistingEntityAfterCreate(evt, newEntityId);
  }

  protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
  {
    // Each observed file type becomes one StorageLocationFileTypeData holding its file type ID and
    // its ShallBeEvaluated flag, in the order of ObservedEntities.
    StorageLocationNewData newEntityData = new(SCEntity.TenantID, SCEntity.Name, SCEntity.Description, SCEntity.Type,
      SCEntity.Definition, SCEntity.DateStartDocument, SCEntity.FileTypes.ObservedEntities.Select(c =>
        new StorageLocationFileTypeData(c.FileTypeID, c.ShallBeEvaluated)).ToList());

    // The response is returned as is, without calling ThrowExceptionOnFailed on it here.
    return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService,
      IStorageLocationNewData, IEntityCreatedData>(evt,
      (um, p) => um.NewStorageLocation(p), newEntityData);
  }

  private static readonly Type ThisClass = typeof(Create);

  internal static readonly AppCmdData commandData =
    new("StorageLocationNew", new Client.UserMessages.CmdVerbCreate(), new CmdStorageLocationCreateName(),
      new CmdStorageLocationCreateDescription(), new Client.UserMessages.CmdSaveInProgress(),
      new Client.UserMessages.CmdSaveDone());

  [Serializable]
  [UserMessageInfoDe("Suchordner anlegen")]
  [UserMessageInfoEn("Create storage location")]
  public sealed class CmdStorageLocationCreateName: UserMessage
  {
  }

  [Serializable]
  [UserMessageInfoDe("Legt einen neuen Suchordner an")]
  [UserMessageInfoEn("Creates a new storage location")]
  public sealed class CmdStorageLocationCreateDescription : UserMessage
  {
  }
}
