/*
 * Hosts a category editor whose template parts are bound to the SCCategory view model: the name
 * text box to Name, the parent combo box container to ParentID, and the rich-text editor to
 * Description. The save command name is linked to the edit frame in the template. Keyboard focus
 * that lands on the control itself is passed on to the name box.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.CommandContainer;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Command;

namespace Syretec.Client.Controls;
public class SCCategoryEdit : Control, IEntityControl {
  public const string PART_DeFrame = "PART_DeFrame";
  public const string PART_EccParent = "PART_EccParent";
  public const string PART_TxtName = "PART_TxtName";
  public const string PART_RteDescription = "PART_RteDescription";

  private static readonly Type ThisClass;
  static SCCategoryEdit() {
    ThisClass = typeof(SCCategoryEdit);
    SCCategoryProperty = DependencyProperty.Register("SCCategory", typeof(ICategoryViewModel), ThisClass);
    // AddOwner shares the edit frame's save-command property instead of registering a new one, so
    // both ends of the link made in SCOnApplyTemplate use the same property identity.
    SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);
    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false }); // the control should not be tab stop.
    SCControl.DisableErrorTemplate(ThisClass); // This control should never display an error template. It's a container with no pertinent information.
  }
  
  public static readonly DependencyProperty SCCategoryProperty;

  public static readonly DependencyProperty SCAppCmdNameSaveProperty;

  SCTextBox? txtName;

  protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
    if (e is null) throw new ArgumentNullException(nameof(e));

    base.OnGotKeyboardFocus(e);

    // Only focus aimed at the control itself is redirected, not focus moving among its children;
    // before the template is applied txtName is null and nothing happens.
    if (e.NewFocus == this && txtName != null) {
      txtName.Focus();
    }
  }

  /// <summary>
  /// Runs from the sealed OnApplyTemplate through the shared helper, so subclasses extend this
  /// method instead. Every binding path starts at SCCategory, so the parts follow whichever view
  /// model is assigned to it.
  /// </summary>
  protected virtual void SCOnApplyTemplate(ApplicationEvent? evt) {
    base.OnApplyTemplate();

    SCControl.SetSimpleBinding(
        (SCDataEditFrame?)GetTemplateChild(PART_DeFrame),
        SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

    // The template has the text box. The text box needs to be bound to the control's property, and the template must know the destination property.

    txtName = (SCTextBox?)GetTemplateChild(PART_TxtName);
    // The text box is kept in txtName so that OnGotKeyboardFocus can reach it later.
    txtName.SCSetBindingDataEntry<SCCategoryEdit>(evt, this, c => c.SCCategory.Name);

    var eccParent = (SCEntityComboBoxContainer?)GetTemplateChild(PART_EccParent);
    eccParent.SCControlContractName = "11500";
    eccParent.SetBindingDataEntry(this, c => c.SCCategory.ParentID);

    var rteDescription = (SCRichTextEditor?)GetTemplateChild(PART_RteDescription);
    rteDescription.SCSetBindingDataEntry<SCCategoryEdit>(this, c => c.SCCategory.Description);
  }

  public sealed override void OnApplyTemplate() {

    SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate!);
  }

  [AllowNull]
  public ICategoryViewModel SCCategory {
    get { return (ICategoryViewModel)GetValue(SCCategoryProperty); }
    set { SetValue(SCCategoryProperty, value); }
  }

  [AllowNull, System.ComponentModel.Browsable(false)]
  public string SCAppCmdNameSave {
    get { return (string)GetValue(SCAppCmdNameSaveProperty); }
    set { SetValue(SCAppCmdNameSaveProperty, value); }
  }

  #region IEntityControl
  
  public DependencyProperty EntityProperty { get { return SCCategoryProperty; } }
  #endregion
}
