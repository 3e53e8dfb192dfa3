/*
 * Presents a category tree. SCCategoryTreeViewBase binds its PART_TreeView to the root items of an
 * IEntityTreeViewModel, passes on the context menu name, and reports the selected tree item
 * context back to the view model. SCCategoryTreeView adds the default style and a default category
 * context menu name. Focus arriving on the control is handed to the inner tree.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Syretec.Client.Controls;
public class SCCategoryTreeView: SCCategoryTreeViewBase {
  private static readonly Type ThisClass;
  static SCCategoryTreeView() {
    ThisClass = typeof(SCCategoryTreeView);

    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    // Only this subclass supplies a default menu name; the base registers the property without
    // one.
    SCCategoryContextMenuNameProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = DocMgmtMenuNames.MENU_CTX_CATEGORY });
  }
}

public class SCCategoryTreeViewBase: Control {
  private static readonly Type ThisClass;
  static SCCategoryTreeViewBase() {
    ThisClass = typeof(SCCategoryTreeView);
    SCEntityTreeViewModelProperty = DependencyProperty.Register("SCCategoryTreeViewBase", typeof(IEntityTreeViewModel), ThisClass);
    SCCategoryContextMenuNameProperty = DependencyProperty.Register("SCCategoryContextMenuName", typeof(string), ThisClass);
    
    Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false }); // the control should not be tab stop.
  }

  public const string PART_TreeView = "PART_TreeView";

  SCTreeView? tree;

  protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
    if (e is null) throw new ArgumentNullException(nameof(e));

    base.OnGotKeyboardFocus(e);

    // Only focus aimed at the control itself is forwarded; before the template is applied tree is
    // null and focus stays here.
    if (e.NewFocus == this && tree != null) {
      tree.Focus();
    }
  }

  protected virtual void SCOnApplyTemplate(ApplicationEvent? evt) {
    base.OnApplyTemplate();

    tree = (SCTreeViewStandard?)GetTemplateChild(PART_TreeView);
    
    // ItemsSource follows SCEntityTreeViewModel.RootTreeItemsView, so assigning another view model
    // replaces the displayed roots.
    SCControl.SetBinding(tree, SCTreeViewStandard<object>.ItemsSourceProperty, this, c => c.SCEntityTreeViewModel.RootTreeItemsView);
    // The menu name is linked directly, so a later change to SCCategoryContextMenuName reaches the
    // tree.
    SCControl.SetSimpleBinding(tree, SCTreeViewStandard<object>.SCItemContextMenuNameProperty, this, SCCategoryContextMenuNameProperty);
    // OneWayToSource lets the tree write its selection into the view model without the view model
    // setting the tree's selection.
    SCControl.SetBinding(tree, SCTreeViewStandard<object>.SCSelectedTreeItemContextProperty, this, c => c.SCEntityTreeViewModel.SelectedTreeItemContext, BindingMode.OneWayToSource);
  }

  public sealed override void OnApplyTemplate() {

    SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate!);
  }

  public static readonly DependencyProperty SCEntityTreeViewModelProperty;
  public IEntityTreeViewModel SCEntityTreeViewModel {
    get { return (IEntityTreeViewModel)GetValue(SCEntityTreeViewModelProperty); }
    set { SetValue(SCEntityTreeViewModelProperty, value); }
  }

  public static readonly DependencyProperty SCCategoryContextMenuNameProperty;
  public string SCCategoryContextMenuName {
    get { return (string)GetValue(SCCategoryContextMenuNameProperty); }
    set { SetValue(SCCategoryContextMenuNameProperty, value); }
  }
}
