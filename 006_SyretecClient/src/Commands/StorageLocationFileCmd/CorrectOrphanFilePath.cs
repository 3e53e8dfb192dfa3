/*
 * Client command that sends the server a corrected file path for one orphan document of a storage
 * location. The storage location is the command's entity, taken from the source path. The orphan
 * document and the new path are dependency properties kept in step with the source by property
 * binders. Availability needs the base checks plus a document and a non-empty path, and both
 * properties are registered as dependencies so availability tracks them. Execution packs the
 * document ID and the path into OrphanFileCorrectData and throws if the server reports failure.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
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
using Syretec.Client.ViewConfig;

namespace Syretec.Client.Commands.StorageLocationFileCmd;

public class CorrectOrphanFilePath : AppCmdServerEntityBase<IStorageLocationViewModel>
{
  private static readonly Type ThisClass = typeof(CorrectOrphanFilePath);

  /// <summary>
  /// Reuses the generic save verb and the save in-progress and done messages; only the name and
  /// description messages are specific to this command.
  /// </summary>
  internal static readonly AppCmdData commandData = new AppCmdData(
    nameof(CorrectOrphanFilePath), new CmdVerbSave(), new CmdCorrectOrphanFilePathName(),
    new CmdCorrectOrphanFilePathDescription(), new CmdSaveInProgress(), new CmdSaveDone());

  public static readonly DependencyProperty SCOrphanDocumentProperty
    = DependencyProperty.Register(nameof(SCOrphanDocument), typeof(IDocumentViewModel), ThisClass);

  public static readonly DependencyProperty SCCorrectedFilePathProperty
    = DependencyProperty.Register(nameof(SCCorrectedFilePath), typeof(string), ThisClass);

  /// <summary>
  /// Each source path names a property on source. The orphan-document and corrected-path paths feed
  /// the two dependency properties, while the storage-location path goes to the base as the entity.
  /// </summary>
  public CorrectOrphanFilePath (IViewModel viewModel, object source, string sourceStorageLocationPath,
    string sourceOrphanDocumentPath, string sourceCorrectedFilePath)
    : base(viewModel, commandData, UseCaseId.UC_ID_10210__CLOSE_ENTITY, source, sourceStorageLocationPath, false, false,
      false)
  {
    this.AddPropertyBinder(SCOrphanDocumentProperty, source, sourceOrphanDocumentPath);
    this.AddPropertyBinder(SCCorrectedFilePathProperty, source, sourceCorrectedFilePath);
  }

  protected override void AddCanBeExecutedDependencies (PathCollector<AppCmdBase> pathCollector)
  {
    base.AddCanBeExecutedDependencies(pathCollector);

    pathCollector.AddPath<CorrectOrphanFilePath>(this, c => c.SCOrphanDocument);
    pathCollector.AddPath<CorrectOrphanFilePath>(this, c => c.SCCorrectedFilePath);
  }

  public IDocumentViewModel? SCOrphanDocument
  {
    get => (IDocumentViewModel?)this.GetValue(SCOrphanDocumentProperty);
    // The private setter means callers outside the class cannot assign the orphan document,
    // whereas SCCorrectedFilePath is publicly settable.
    private set => this.SetValue(SCOrphanDocumentProperty, value);
  }

  public string? SCCorrectedFilePath
  {
    get => (string?)this.GetValue(SCCorrectedFilePathProperty);
    set => this.SetValue(SCCorrectedFilePathProperty, value);
  }

  protected override bool GetIsAvailable ()
  {
    if (!base.GetIsAvailable())
      return false;

    if (this.SCOrphanDocument == null)
      return false;

    if (string.IsNullOrEmpty(this.SCCorrectedFilePath))
      return false;

    return true;
  }

  protected override async Task ExecuteCommandAsync (ApplicationEvent evt)
  {
    // The null-forgiving operators rely on GetIsAvailable having already rejected a null document
    // and a null or empty path.
    OrphanFileCorrectData data = new(this.SCOrphanDocument!.ID, this.SCCorrectedFilePath!);

    (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IOrphanFileCorrectData>(
       evt,
        (s, req) => s.CorrectStorageLocationOrphanFile(req),
        data))
     .Result.ThrowExceptionOnFailed();
  }

  [Serializable]
  [UserMessageInfoDe("Dateipfad anpassen")]
  [UserMessageInfoEn("Adapt file path")]
  public sealed class CmdCorrectOrphanFilePathName : UserMessage
  { }

  [Serializable]
  [UserMessageInfoDe("Passt den Pfad eines verwaisten Dokuments an")]
  [UserMessageInfoEn("Adapts the path of an orphan document")]
  public sealed class CmdCorrectOrphanFilePathDescription : UserMessage
  { }
}
