/*
 * Sends a storage location's new directory to the document management service as an update of an
 * existing entity. Three bound values feed it. The new directory and a match count decide whether
 * the command is offered at all. A count of entries without a file system decides whether the user
 * is asked first. Only when the command is available and confirmation succeeds does
 * ExecuteCommandAsync build the request from the entity ID and the directory and call the server.
 */
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Provider;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Communication.Query;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationCmd;

public class ChangeDirectory : AppCmdServerEntityExisting<IStorageLocationViewModel>
{
  /// <summary>
  /// The static commandData is already initialized here, because static field initializers run
  /// before the first instance is constructed. The three binders copy values from the given source
  /// paths into the dependency properties declared below.
  /// </summary>
  public ChangeDirectory(IViewModel viewModel, object source, string entitySourcePath, string dirSourcePath,
    string countMatchSourcePath, string countNoFileSystemSourcePath, bool closeViewOnSuccess)
    : base(viewModel, commandData, DocMgmtCommandIDs.STORLOC_UPDATE, source, entitySourcePath, closeViewOnSuccess, false, false)
  {
    AddPropertyBinder(SCNewDirectoryProperty, source, dirSourcePath);
    AddPropertyBinder(SCCountMatchProperty, source, countMatchSourcePath);
    AddPropertyBinder(SCCountNoFileSystemProperty, source, countNoFileSystemSourcePath);
  }

  public string SCNewDirectory
  {
    get => (string)GetValue(SCNewDirectoryProperty);
    private set => SetValue(SCNewDirectoryProperty, value);
  }

  public int SCCountMatch
  {
    get => (int)GetValue(SCCountMatchProperty);
    private set => SetValue(SCCountMatchProperty, value);
  }

  public int SCCountNoFileSystem
  {
    get => (int)GetValue(SCCountNoFileSystemProperty);
    private set => SetValue(SCCountNoFileSystemProperty, value);
  }

  /// <summary>
  /// Only the two values read by GetIsAvailable are registered, so availability is recomputed
  /// whenever either of them changes. SCCountNoFileSystem is read only during confirmation, so it
  /// is not registered.
  /// </summary>
  protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
  {
    base.AddCanBeExecutedDependencies(pathCollector);
    pathCollector.AddPath(this, c => c.SCNewDirectory);
    pathCollector.AddPath(this, c => c.SCCountMatch);
  }

  /// <summary>
  /// A null or empty new directory, or a match count of zero, makes the command unavailable even
  /// when the base checks pass.
  /// </summary>
  protected override bool GetIsAvailable()
  {
    if (!base.GetIsAvailable()) return false;

    if (string.IsNullOrEmpty(SCNewDirectory)) return false;

    if (SCCountMatch == 0) return false;

    return true;
  }

  protected override bool ConfirmCommandExecution()
  {
    // With a count of zero the update proceeds without a prompt. Otherwise the count is shown in
    // the question, and only an answer equal to true lets the command continue.
    if (SCCountNoFileSystem == 0) return true;

    return UIData.Navigation.AskQuestion(new QuestionReallyUpdateStorLocDir(SCCountNoFileSystem), false) == true;
  }

  protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
  {
    // The server response goes through ThrowExceptionOnFailed, so a failed update ends this method
    // with an exception instead of returning normally.
    StorageLocationNewDirectoryData newValues = new(SCEntity.ID, SCNewDirectory);

    (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IStorageLocationNewDirectoryData>(evt,
      (um, p) => um.UpdateStorageLocationChangeDirectory(p), newValues)).ThrowExceptionOnFailed();
  }

  private static readonly Type ThisClass = typeof(ChangeDirectory);

  public static readonly DependencyProperty SCNewDirectoryProperty =
    DependencyProperty.Register(nameof(SCNewDirectory), typeof(string), ThisClass);

  public static readonly DependencyProperty SCCountMatchProperty =
    DependencyProperty.Register(nameof(SCCountMatch), typeof(int), ThisClass);

  public static readonly DependencyProperty SCCountNoFileSystemProperty =
    DependencyProperty.Register(nameof(SCCountNoFileSystem), typeof(int), ThisClass);

  private static readonly AppCmdData commandData = new("StorageLocationChangeDir", new Client.UserMessages.CmdVerbSave(),
    new CmdStorageLocationChangeDirName(), new CmdStorageLocationChangeDirDescription(),
    new Client.UserMessages.CmdSaveInProgress(), new Client.UserMessages.CmdSaveDone());

  [Serializable]
  [UserMessageInfoDe("Suchordner Verzeichnis ändern")]
  [UserMessageInfoEn("Change storage location directory")]
  public sealed class CmdStorageLocationChangeDirName: UserMessage
  {
  }

  [Serializable]
  [UserMessageInfoDe("Ändert das Verzeichnis des Suchordners")]
  [UserMessageInfoEn("Chandes the directory of the storage locations")]
  public sealed class CmdStorageLocationChangeDirDescription : UserMessage
  {
  }
}
