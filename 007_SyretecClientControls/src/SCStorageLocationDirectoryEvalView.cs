using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using static Syretec.Client.Composition.UIDataDatabase;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Windows;

namespace Syretec.Client.Controls
{
  /// <summary>
  /// Control for displaying a IStorageLocationDirectory_EvaluationViewModel including command to update it.
  /// Based on <see cref="SCStorageLocationDirectoryGenEvalViewBase"/>.
  /// </summary>
  public class SCStorageLocationDirectoryEvalView : SCStorageLocationDirectoryGenEvalViewBase
  {
    /// <summary>
    /// Used to register the dependency property and to override metadata for this type alone.
    /// </summary>
    private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryEvalView);

    /// <summary>
    /// Register the <see cref="SCEvaluation"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SCEvaluationProperty = DependencyProperty.Register(
      nameof(SCEvaluation),
      typeof(IStorageLocationDirectory_EvaluationViewModel),
      ThisClass);

    /// <summary>
    /// Initializes the class <see cref="SCStorageLocationDirectoryEvalView"/>.
    /// </summary>
    static SCStorageLocationDirectoryEvalView()
    {
      // Sets this view's default update command to the one for storage location directory rules;
      // the base class resolves the command from the name.
      SCAppCmdNameUpdateProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = DocMgmtCmdNames.CMD_STORLOC_DIR_UPDATE_EVAL });
    }

    /// <summary>
    /// Actions when the mouse button was released.
    /// </summary>
    /// <param name="evt">Message id for events.</param>
    /// <param name="data">The drag and drop data.</param>
    protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
    {
      // The base drop handling runs first, and the rule update runs only when drop data is
      // present.
      base.SCOnEntityDrop(evt, data);
      if (data != null)
      {
        // The command is used only if it implements IAppCmdStorLocDirEvalUpdate; any other command
        // leaves the drop without effect.
        var command = SCAppCmdDescUpdate?.Command as IAppCmdStorLocDirEvalUpdate;
        if (command != null)
        {
          // Continues only if the bound rule also implements IEntity, because a shallow copy is
          // made from that interface.
          var select = SCEvaluation as IEntity;
          if (select != null)
          {
            // The dropped entity's name and ID tell the command which property of the rule to set.
            command.SCSetEntityName = data.EntityName;
            command.SCSetEntityID = data.ID;
            // The command receives a shallow copy rather than the bound view model.
            command.SCEvaluation = EntityDescriptorProvider.CreateShallowCopy(select) as IStorageLocationDirectory_Evaluation;

            // Execute is called only when the command reports that it can run with these inputs.
            if (command.SCCanBeExecuted)
            {
              command.Execute(null);
            }
          }
        }
      }
    }

    /// <summary>
    /// Set binding for <see cref="IDocumentKind"/>.
    /// </summary>
    /// <param name="erKind">The control to be bound.</param>
    /// <param name="entityProperty">Dependency property which is the target for the binding.</param>
    protected override void SetBindingDocumentKind(FrameworkElement erKind, DependencyProperty entityProperty)
    {
      // Each entity binding reads the navigation property from SCEvaluation, while the matching
      // visibility binding reads the ID.
      SCControl.SetBinding(erKind, entityProperty, this, c => c.SCEvaluation.DocumentKind);
    }

    /// <summary>
    /// Set binding for <see cref="IDocumentKind"/> visiblity.
    /// </summary>
    /// <param name="erKind">The control to be bound.</param>
    /// <param name="visiblityProperty">Dependency property which is the target for the binding.</param>
    /// <param name="visibiltyMapping">Function for mapping id to visiblity.</param>
    protected override void SetBindingDocumentKindVisibiltiy(FrameworkElement erKind, DependencyProperty visiblityProperty, Func<long?, Visibility> visibiltyMapping)
    {
      // The ID is nullable and reaches the mapping function even when null, so the mapping decides
      // what visibility a missing kind gets.
      SCControl.SetBindingWithConversionAllowArgumentNull(erKind, visiblityProperty, this, c => c.SCEvaluation.DocumentKindID, visibiltyMapping);
    }

    /// <summary>
    /// Set binding for <see cref="IKeyWord"/>.
    /// </summary>
    /// <param name="erKeyword">The control to be bound.</param>
    /// <param name="entityProperty">Dependency property which is the target for the binding.</param>
    protected override void SetBindingKeyWord(FrameworkElement erKeyword, DependencyProperty entityProperty)
    {
      SCControl.SetBinding(erKeyword, entityProperty, this, c => c.SCEvaluation.DocumentKeyWord);
    }

    /// <summary>
    /// Set binding for <see cref="IKeyWord"/> visiblity.
    /// </summary>
    /// <param name="erKeyword">The control to be bound.</param>
    /// <param name="visiblityProperty">Dependency property which is the target for the binding.</param>
    /// <param name="visibiltyMapping">Function for mapping id to visiblity.</param>
    protected override void SetBindingKeyWordVisibiltiy(FrameworkElement erKeyword, DependencyProperty visiblityProperty, Func<long?, Visibility> visibiltyMapping)
    {
      // Same as for kind: a null keyword ID is passed on to the mapping function.
      SCControl.SetBindingWithConversionAllowArgumentNull(erKeyword, visiblityProperty, this, c => c.SCEvaluation.DocumentKeyWordID, visibiltyMapping);
    }

    /// <summary>
    /// Set binding for <see cref="ICategory"/>.
    /// </summary>
    /// <param name="erCategory">The control to be bound.</param>
    /// <param name="entityProperty">Dependency property which is the target for the binding.</param>
    protected override void SetBindingCategory(FrameworkElement erCategory, DependencyProperty entityProperty)
    {
      SCControl.SetBinding(erCategory, entityProperty, this, c => c.SCEvaluation.DocumentCategory);
    }

    /// <summary>
    /// Set binding for <see cref="ICategory"/> visiblity.
    /// </summary>
    /// <param name="erCategory">The control to be bound.</param>
    /// <param name="visiblityProperty">Dependency property which is the target for the binding.</param>
    /// <param name="visibiltyMapping">Function for mapping id to visiblity.</param>
    protected override void SetBindingCategoryVisibiltiy(FrameworkElement erCategory, DependencyProperty visiblityProperty, Func<long?, Visibility> visibiltyMapping)
    {
      // Same as for kind: a null category ID is passed on to the mapping function.
      SCControl.SetBindingWithConversionAllowArgumentNull(erCategory, visiblityProperty, this, c => c.SCEvaluation.DocumentCategoryID, visibiltyMapping);
    }

    /// <summary>
    /// Set binding for <see cref="IOrganization"/>.
    /// </summary>
    /// <param name="erOrga">The control to be bound.</param>
    /// <param name="entityProperty">Dependency property which is the target for the binding.</param>
    protected override void SetBindingOrganization(FrameworkElement erOrga, DependencyProperty entityProperty)
    {
      SCControl.SetBinding(erOrga, entityProperty, this, c => c.SCEvaluation.DocumentOrganization);
    }

    /// <summary>
    /// Set binding for <see cref="IOrganization"/> visiblity.
    /// </summary>
    /// <param name="erOrga">The control to be bound.</param>
    /// <param name="visiblityProperty">Dependency property which is the target for the binding.</param>
    /// <param name="visibiltyMapping">Function for mapping id to visiblity.</param>
    protected override void SetBindingOrganizationVisibiltiy(FrameworkElement erOrga, DependencyProperty visiblityProperty, Func<long?, Visibility> visibiltyMapping)
    {
      // Same as for kind: a null organization ID is passed on to the mapping function.
      SCControl.SetBindingWithConversionAllowArgumentNull(erOrga, visiblityProperty, this, c => c.SCEvaluation.DocumentOrganizationID, visibiltyMapping);
    }

    /// <summary>
    /// Set binding for <see cref="IPerson"/>.
    /// </summary>
    /// <param name="erPerson">The control to be bound.</param>
    /// <param name="entityProperty">Dependency property which is the target for the binding.</param>
    protected override void SetBindingPerson(FrameworkElement erPerson, DependencyProperty entityProperty)
    {
      SCControl.SetBinding(erPerson, entityProperty, this, c => c.SCEvaluation.DocumentPerson);
    }

    /// <summary>
    /// Set binding for <see cref="IPerson"/> visiblity.
    /// </summary>
    /// <param name="erPerson">The control to be bound.</param>
    /// <param name="visiblityProperty">Dependency property which is the target for the binding.</param>
    /// <param name="visibiltyMapping">Function for mapping id to visiblity.</param>
    protected override void SetBindingPersonVisibiltiy(FrameworkElement erPerson, DependencyProperty visiblityProperty, Func<long?, Visibility> visibiltyMapping)
    {
      // Same as for kind: a null person ID is passed on to the mapping function.
      SCControl.SetBindingWithConversionAllowArgumentNull(erPerson, visiblityProperty, this, c => c.SCEvaluation.DocumentPersonID, visibiltyMapping);
    }

		/// <summary>
    /// Gets or sets the entity represented by this control.
    /// </summary>
    /// <value>
    /// The entity represented by this control.
    /// </value>
    public IStorageLocationDirectory_EvaluationViewModel SCEvaluation
    {
      // The drop handler reads this rule as the target of the update.
      get { return (IStorageLocationDirectory_EvaluationViewModel)GetValue(SCEvaluationProperty); }
      set { SetValue(SCEvaluationProperty, value); }
    }
	}
}
