/*
 * Saves reference changes made to many storage location directories in a single server call. The
 * rows arrive through the SCDirectoryRows binding. ExecuteCommandAsync keeps only rows whose
 * organization, person, key word, category or document kind was changed. Each kept row becomes an
 * entry carrying the directory's ID and RowVersion plus the ID and name of all five references,
 * and the list is sent, raising an exception if the server reports failure.
 */
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public class UpdateMany : AppCmdServerSave
{
  /// <summary>
  /// Unlike the single-entity commands, this one takes no entity source path; its only input is the
  /// bound row collection.
  /// </summary>
  public UpdateMany(IViewModel viewModel, object source, string sourceDirectoryRowsPath, bool closeViewOnSuccess)
    : base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, closeViewOnSuccess, false, true)
  {
    AddPropertyBinder(SCDirectoryRowsProperty, source, sourceDirectoryRowsPath);
  }

  protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
  {
    // A row with all five references unchanged is dropped, but a changed row sends all five
    // values, unchanged ones included. If no row changed, the request is still sent with an empty
    // list. A null SCDirectoryRows makes Where throw ArgumentNullException.
    StorageLocationDirectoryUpdateManyData newValues =
      new(SCDirectoryRows.Where(c => c.Organization.ChangeType != ReferencePropertyChangeType.Unchanged
                                     || c.Person.ChangeType != ReferencePropertyChangeType.Unchanged
                                     || c.KeyWord.ChangeType != ReferencePropertyChangeType.Unchanged
                                     || c.Category.ChangeType != ReferencePropertyChangeType.Unchanged
                                     || c.DocumentKind.ChangeType != ReferencePropertyChangeType.Unchanged).Select(c =>
        new StorageLocationDirectoryUpdateEntryData(c.Directory.ID, c.Directory.RowVersion, c.Category.ID,
          c.Category.Name, c.KeyWord.ID, c.KeyWord.Name, c.DocumentKind.ID, c.DocumentKind.Name, c.Organization.ID,
          c.Organization.Name, c.Person.ID, c.Person.Name)).ToList());

    (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IStorageLocationDirectoryUpdateManyData>(
      evt,
      (um, p) => um.UpdateManyStorageLocationDirectories(p), newValues)).ThrowExceptionOnFailed();
  }

  /// <summary>
  /// The setter is public, so the rows can be assigned directly as well as through the binder added
  /// in the constructor.
  /// </summary>
  public IEnumerable<IStorageLocationDirectoryRowEditViewModel> SCDirectoryRows
  {
    get => (IEnumerable<IStorageLocationDirectoryRowEditViewModel>)GetValue(SCDirectoryRowsProperty);
    set => SetValue(SCDirectoryRowsProperty, value);
  }

  private static readonly AppCmdData commandData = new("StorageLocationDirectoryUpdateMany", new CmdVerbSave(),
    new CmdStorageLocationDirectoryUpdateManyName(), new CmdStorageLocationDirectoryUpdateManyDescription(),
    new CmdSaveInProgress(), new CmdSaveDone());

  private static readonly Type ThisClass = typeof(UpdateMany);

  public static readonly DependencyProperty SCDirectoryRowsProperty =
    DependencyProperty.Register(nameof(SCDirectoryRows), typeof(IEnumerable<IStorageLocationDirectoryRowEditViewModel>),
      ThisClass);

  [Serializable]
  [UserMessageInfoDe("Mehrere Verzeichnisdaten ändern")]
  [UserMessageInfoEn("Update many directory data")]
  public sealed class CmdStorageLocationDirectoryUpdateManyName: UserMessage
  {
  }

  [Serializable]
  [UserMessageInfoDe("Ändert die Daten mehrere Verzeichnisse")]
  [UserMessageInfoEn("Update the data of many directories")]
  public sealed class CmdStorageLocationDirectoryUpdateManyDescription : UserMessage
  {
  }
}
