/*
 * Shared base for commands that update one storage location directory and may set one of its
 * reference IDs. SCSetEntityName selects which reference, and SCSetEntityID supplies the new
 * value. Derived classes call GetEntityId for each reference while building their request. Both
 * properties are registered as availability dependencies, so the availability check reruns when
 * either changes.
 */
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.UAC;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public abstract class UpdateGenEvalBase : AppCmdServerEntityExisting<IStorageLocationDirectoryViewModel>,
  IAppCmdStorLocDirGenEvalUpdate
{
  /// <summary>
  /// Returns SCSetEntityID when the two names are equal and originalValue otherwise. Because the
  /// test is symmetric, swapping the two name arguments gives the same result.
  /// </summary>
  protected static long? GetEntityId(string SCSetEntityName, long? originalValue, string valueEntityName,
    long? SCSetEntityID)
  {
    if (SCSetEntityName == valueEntityName) return SCSetEntityID;
    return originalValue;
  }

  public UpdateGenEvalBase(IViewModel viewModel, AppCmdData commandData, object source, string entitySourcePath,
    bool closeViewOnSuccess)
    : base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, source, entitySourcePath, closeViewOnSuccess, false, false)
  {
  }

  protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
  {
    base.AddCanBeExecutedDependencies(pathCollector);
    pathCollector.AddPath(this, c => c.SCSetEntityID);
    pathCollector.AddPath(this, c => c.SCSetEntityName);
  }

  protected override bool GetIsAvailable()
  {
    if (!base.GetIsAvailable()) return false;

    // A null name is not contained in the set, so an unset SCSetEntityName makes the command
    // unavailable.
    if (!ALLOWED_ENTITY_NAMES.Contains(SCSetEntityName)) return false;
    // Null passes, so the chosen reference can be sent as null, while an ID of 0 or -5 makes the
    // command unavailable.
    if (SCSetEntityID != null && SCSetEntityID <= 0) return false;

    return true;
  }

  public string? SCSetEntityName
  {
    get => (string?)GetValue(SCSetEntityNameProperty);
    set => SetValue(SCSetEntityNameProperty, value);
  }

  public long? SCSetEntityID
  {
    get => (long?)GetValue(SCSetEntityIDProperty);
    set => SetValue(SCSetEntityIDProperty, value);
  }

  private static readonly HashSet<string> ALLOWED_ENTITY_NAMES =
  [
    Category.ENTITY_NAME,
    KeyWord.ENTITY_NAME,
    DocumentKind.ENTITY_NAME,
    Organization.ENTITY_NAME,
    Person.ENTITY_NAME,
    DocPropDetDateTime.ENTITY_NAME
  ];

  private static readonly Type ThisClass = typeof(UpdateGenEvalBase);

  public static readonly DependencyProperty SCSetEntityNameProperty =
    DependencyProperty.Register(nameof(SCSetEntityName), typeof(string), ThisClass);

  public static readonly DependencyProperty SCSetEntityIDProperty =
    DependencyProperty.Register(nameof(SCSetEntityID), typeof(long?), ThisClass);
}
