/*
 * Multi-select category tree node with a check box, a fixed category icon and the item name, where
 * SCBindCheckBox decides what the check box is bound to. SCCategorySimpleViewMultiSelect binds it
 * to the tree item's own IsChecked. SCCategorySimpleViewMultiSelect2 binds it to IsChecked on the
 * category view model inside the item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls;
public class SCCategorySimpleViewMultiSelect: SCCategorySimpleViewBase {
  private static readonly Type ThisClass;
  static SCCategorySimpleViewMultiSelect() {
    ThisClass = typeof(SCCategorySimpleViewMultiSelect);

    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
  }

  #region Composite controls
  public const string PART_Icon = "PART_Icon";
  public const string PART_Txt = "PART_Txt";
  public const string PART_Check = "PART_Check";

  /// <summary>
  /// Virtual hook called from SCOnApplyTemplate once the check box part has been fetched.
  /// </summary>
  protected virtual void SCBindCheckBox(DRABETROCheckBox checkBox) {
    SCControl.SetBinding(checkBox, DRABETROCheckBox.IsCheckedProperty, this, c => c.SCDataContext.IsChecked);
  }

  protected override void SCOnApplyTemplate(ApplicationEvent evt) {
    base.SCOnApplyTemplate(evt);

    var chkItem = (DRABETROCheckBox)GetTemplateChild(PART_Check);
    SCBindCheckBox(chkItem);

    var icon = (SCStandardIconImage)GetTemplateChild(PART_Icon);
    icon.SCIconResourceKey = Syretec.Client.Resources.StandardIconKeys.Category;

    var txtItem = (DRABETROTextBlock)GetTemplateChild(PART_Txt);
    SCControl.SetBinding(txtItem, TextBlock.TextProperty, this, c => c.SCDataContext.Item.Name);
  }
  #endregion
}

public class SCCategorySimpleViewMultiSelect2: SCCategorySimpleViewMultiSelect {
  protected override void SCBindCheckBox(DRABETROCheckBox checkBox) {
    // Binding to the item's IsChecked ties the checked state to the category view model rather
    // than to the tree item wrapping it.
    SCControl.SetBinding(checkBox, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.Item.IsChecked);
  }
}
