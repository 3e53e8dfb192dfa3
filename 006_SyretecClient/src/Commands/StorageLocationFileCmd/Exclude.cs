/*
 * Client command that marks one storage location file as excluded from analysis on the server. It
 * is available only while the entity's Exclusion is not already Excluded, and that property is
 * registered as a dependency so availability follows it. Execution sends the entity's ID and row
 * version to ExcludeStorageLocationFile and throws on a failed result.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.ExceptionHandling;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Client.Controls;

namespace Syretec.Client.Commands.StorageLocationFileCmd;

public class Exclude : AppCmdServerEntityBase<IStorageLocationFileViewModel>
{
  /// <summary>
  /// The command identifier is the string "StorageLocationFileUpdate", not the class name, unlike
  /// the other commands here, which use nameof.
  /// </summary>
  private static readonly AppCmdData commandData = new AppCmdData(
    "StorageLocationFileUpdate", new CmdVerbSave(), new CmdStorageLocationFileExcludeName(),
    new CmdStorageLocationFileExclueDescription(), new CmdSaveInProgress(), new CmdSaveDone());

  public Exclude (IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
    : base(viewModel, commandData, UseCaseId.UC_ID_12001__UPDATE_STORAGE_LOCATION_FILE, source, entitySourcePath,
      closeViewOnSuccess, false, false)
  {
  }

  protected override void AddCanBeExecutedDependencies (PathCollector<AppCmdBase> pathCollector)
  {
    base.AddCanBeExecutedDependencies(pathCollector);

    // Watches the Exclusion value on the bound entity, so a change to Excluded makes
    // GetIsAvailable return false.
    pathCollector.AddPath<Exclude>(this, c => c.SCEntity!.Exclusion);
  }

  protected override bool GetIsAvailable ()
  {
    if (!base.GetIsAvailable())
      return false;

    if (this.SCEntity!.Exclusion == ExclusionType.Excluded)
      return false;

    return true;
  }

  protected override async Task ExecuteCommandAsync (ApplicationEvent evt)
  {
    // Sends the row version the view model currently holds together with the ID.
    EntityUpdateData data = new(this.SCEntity!.ID, this.SCEntity.RowVersion);

    (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityUpdateData>(
       evt,
        (um, p) => um.ExcludeStorageLocationFile(p),
        data))
     .Result.ThrowExceptionOnFailed();
  }

  [Serializable]
  [UserMessageInfoDe("Datei ausschließen")]
  [UserMessageInfoEn("File exclude")]
  public sealed class CmdStorageLocationFileExcludeName : UserMessage
  { }

  [Serializable]
  [UserMessageInfoDe("Schließt die Datei von der Analyse aus")]
  [UserMessageInfoEn("Removes the file from the analysis")]
  public sealed class CmdStorageLocationFileExclueDescription : UserMessage
  { }
}
