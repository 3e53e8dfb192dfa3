/*
 * Base for category tree-node views whose data context is typed as an EntityTreeItemViewModel of
 * CategoryViewModel and exposed through the SCDataContext dependency property. It is not a tab
 * stop and shows no error template. Derived views add their template bindings in
 * SCOnApplyTemplate.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls;

public class SCCategorySimpleViewBase: Control, IControlWithTypedDataContext<EntityTreeItemViewModel<EntityViewModels.CategoryViewModel>> {
  private static readonly Type ThisClass;
  static SCCategorySimpleViewBase() {
    ThisClass = typeof(SCCategorySimpleViewBase);
    SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCCategorySimpleViewBase, EntityTreeItemViewModel<EntityViewModels.CategoryViewModel>>();

    Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false }); // the control should not be tab stop.
    SCControl.DisableErrorTemplate(ThisClass); // This control should never display an error template. It's a container with no pertinent information.
  }

  public static readonly DependencyProperty SCDataContextProperty;

  protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
    base.OnApplyTemplate();

    // Derived classes call base.SCOnApplyTemplate first, so this initialization runs before they
    // bind to SCDataContext paths.
    SCControl.InitSCDataContextProperty(this);
  }

  /// <summary>
  /// Sealed so that template application always passes through the shared helper, which receives
  /// the virtual SCOnApplyTemplate.
  /// </summary>
  public sealed override void OnApplyTemplate() {

    SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate!);
  }

  public EntityTreeItemViewModel<EntityViewModels.CategoryViewModel> SCDataContext {
    get { return (EntityTreeItemViewModel<EntityViewModels.CategoryViewModel>)GetValue(SCDataContextProperty); }
    set { SetValue(SCDataContextProperty, value); }
  }
}
