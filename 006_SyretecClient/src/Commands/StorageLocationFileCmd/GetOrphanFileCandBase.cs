/*
 * Abstract base for commands that ask the server for files that might belong to an orphan document
 * of a storage location. It holds the orphan document and a candidates evaluator as dependency
 * properties bound from the source object. The command reports itself available only when the base
 * checks pass and both properties are set. Derived classes supply the command data and implement
 * ExecuteCommandAsync, and both shown subclasses dereference these properties with null-forgiving
 * operators, relying on this availability check.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client.Composition;
using Syretec.Client.ExceptionHandling;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewConfig;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Client.Controls;

namespace Syretec.Client.Commands.StorageLocationFileCmd;

public abstract class GetOrphanFileCandBase : AppCmdServerEntityBase<IStorageLocationViewModel>
{
  private static readonly Type ThisClass = typeof(GetOrphanFileCandBase);

  public static readonly DependencyProperty SCOrphanDocumentProperty = DependencyProperty.Register(
    nameof(SCOrphanDocument), typeof(IDocumentViewModel), ThisClass);

  public static readonly DependencyProperty SCOrphanDocFileCandidatesEvaluatorProperty
    = DependencyProperty.Register(nameof(SCOrphanDocFileCandidatesEvaluator),
      typeof(IOrphanDocFileCandidatesEvaluator), ThisClass);

  /// <summary>
  /// Forwards the subclass's command data to the base and binds the two extra properties to their
  /// paths on source; the storage-location path becomes the command entity.
  /// </summary>
  public GetOrphanFileCandBase (IViewModel viewModel, AppCmdData commandData, object source,
    string sourceStorageLocationPath, string sourceOrphanDocumentPath, string sourceEvaluatorPath)
    : base(viewModel, commandData, UseCaseId.UC_ID_10210__CLOSE_ENTITY, source, sourceStorageLocationPath, false, false,
      false)
  {
    this.AddPropertyBinder(SCOrphanDocumentProperty, source, sourceOrphanDocumentPath);
    this.AddPropertyBinder(SCOrphanDocFileCandidatesEvaluatorProperty, source, sourceEvaluatorPath);
  }

  protected override void AddCanBeExecutedDependencies (PathCollector<AppCmdBase> pathCollector)
  {
    base.AddCanBeExecutedDependencies(pathCollector);

    // Registering both paths lets availability be re-evaluated when either the document or the
    // evaluator changes.
    pathCollector.AddPath<GetOrphanFileCandBase>(this, c => c.SCOrphanDocument);
    pathCollector.AddPath<GetOrphanFileCandBase>(this, c => c.SCOrphanDocFileCandidatesEvaluator);
  }

  public IDocumentViewModel? SCOrphanDocument
  {
    get => (IDocumentViewModel?)this.GetValue(SCOrphanDocumentProperty);
    private set => this.SetValue(SCOrphanDocumentProperty, value);
  }

  public IOrphanDocFileCandidatesEvaluator? SCOrphanDocFileCandidatesEvaluator
  {
    get => (IOrphanDocFileCandidatesEvaluator?)this.GetValue(SCOrphanDocFileCandidatesEvaluatorProperty);
    private set => this.SetValue(SCOrphanDocFileCandidatesEvaluatorProperty, value);
  }

  protected override bool GetIsAvailable ()
  {
    if (!base.GetIsAvailable())
      return false;

    if (this.SCOrphanDocument == null)
      return false;

    if (this.SCOrphanDocFileCandidatesEvaluator == null)
      return false;

    return true;
  }
}
