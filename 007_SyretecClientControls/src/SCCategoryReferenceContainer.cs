/*
 * Displays a category reference and publishes the referenced category's ParentID as SCParentID.
 * Its contract name and view flavor are defaulted to the same values SCCategoryPath sets.
 */
using System;
using System.Windows;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;
public class SCCategoryReferenceContainer: SCEntityReferenceContainer {
  private static readonly Type ThisClass;
  static SCCategoryReferenceContainer() {
    ThisClass = typeof(SCCategoryReferenceContainer);
    SCParentIDProperty = DependencyProperty.Register("SCParentID", typeof(long?), ThisClass);
    SCControlContractNameProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = "11502" });
    SCEntityViewFlavorProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = 0 });
  }

  protected override void OnSCControlOpened(ApplicationEvent? evt) {
    base.OnSCControlOpened(evt);

    SCEntityReference? symRef = (Content as SCEntityReference);
    if (symRef != null) {
      var symVM = symRef.SCEntity as ICategoryViewModel;
      if (symVM != null) {
        // SCParentID is bound to the view model's ParentID rather than copied from it once.
        SCControl.SetBinding(this, SCParentIDProperty, symVM, v => v.ParentID);
        return;
      }
    }

    // When the content is not a category reference, SCParentID is reset to null so that an earlier
    // parent is not left behind.
    SCParentID = default;
  }

  #region Indexable properties
  public static readonly DependencyProperty SCParentIDProperty;
  public long? SCParentID {
    get { return (long?)GetValue(SCParentIDProperty); }
    set { SetValue(SCParentIDProperty, value); }
  }
  #endregion
}
