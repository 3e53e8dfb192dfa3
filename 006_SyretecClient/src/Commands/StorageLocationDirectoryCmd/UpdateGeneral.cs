/*
 * Saves the general data of one storage location directory, optionally overriding the reference ID
 * chosen by SCSetEntityName. ExecuteCommandAsync builds the update from the current entity and
 * passes each of the six reference IDs through the inherited GetEntityId. It sends the update
 * together with the directory's evaluation rules, and a failed response raises an exception.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public class UpdateGeneral : UpdateGenEvalBase
{
  public UpdateGeneral(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
    : base(viewModel, commandData, source, entitySourcePath, closeViewOnSuccess)
  {
  }

  protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
  {
    // Each reference ID stays as edited unless SCSetEntityName names that entity. For example,
    // with SCSetEntityName equal to Person.ENTITY_NAME and SCSetEntityID 42, only DocumentPersonID
    // is sent as 42; with SCSetEntityID null, that ID is sent as null. Evaluations are copied one
    // entry each, keeping Position, type, expression and their own reference IDs unchanged.
    var newEntityData = new StorageLocationDirectoryUpdateData(SCEntity.ID, SCEntity.RowVersion,
      GetEntityId(Category.ENTITY_NAME, SCEntity.DocumentCategoryID, SCSetEntityName, SCSetEntityID),
      GetEntityId(KeyWord.ENTITY_NAME, SCEntity.DocumentKeyWordID, SCSetEntityName, SCSetEntityID),
      GetEntityId(DocumentKind.ENTITY_NAME, SCEntity.DocumentKindID, SCSetEntityName, SCSetEntityID),
      GetEntityId(Organization.ENTITY_NAME, SCEntity.DocumentOrganizationID, SCSetEntityName, SCSetEntityID),
      GetEntityId(Person.ENTITY_NAME, SCEntity.DocumentPersonID, SCSetEntityName, SCSetEntityID),
      GetEntityId(DocPropDetDateTime.ENTITY_NAME, SCEntity.DocumentPropDetDateID, SCSetEntityName, SCSetEntityID),
      SCEntity.Evaluations.ObservedEntities.Select(c => new StorageLocationDirectoryEvaluationData(c.Position,
        c.EvaluationType, c.Expression, c.DocumentCategoryID, c.DocumentKeyWordID, c.DocumentKindID,
        c.DocumentOrganizationID, c.DocumentPersonID)).ToList());

    (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IStorageLocationDirectoryUpdateData>(evt,
      (um, p) => um.UpdateStorageLocationDirectory(p), newEntityData)).ThrowExceptionOnFailed();
  }

  /// <summary>
  /// The command name and texts are specific to the general update, while the command ID comes from
  /// UpdateGenEvalBase.
  /// </summary>
  private static readonly AppCmdData commandData = new("StorageLocationDirectoryGeneralUpdate",
    new Client.UserMessages.CmdVerbSave(), new CmdStorageLocationDirectoryGeneralUpdateName(),
    new CmdStorageLocationDirectoryGeneralUpdateDescription(), new Client.UserMessages.CmdSaveInProgress(),
    new Client.UserMessages.CmdSaveDone());

  [Serializable]
  [UserMessageInfoDe("Allgemeine Verzeichnisdaten ändern")]
  [UserMessageInfoEn("Update general directory data")]
  public sealed class CmdStorageLocationDirectoryGeneralUpdateName: UserMessage
  {
  }

  [Serializable]
  [UserMessageInfoDe("Ändert die allgemeinen Daten des Verzeichnisses")]
  [UserMessageInfoEn("Updates the general data of the directory")]
  public sealed class CmdStorageLocationDirectoryGeneralUpdateDescription : UserMessage
  {
  }
}
