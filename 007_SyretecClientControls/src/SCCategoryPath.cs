/*
 * Shows a category and its ancestors by nesting one path inside another. An
 * SCCategoryReferenceContainer displays the category given by SCCategoryID and exposes its parent
 * ID, and a separator is shown only when that parent exists. PART_CntParent receives the parent
 * ID, which the template selector turns into another SCCategoryPath. The nesting ends at a
 * category whose parent ID is null.
 */
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Resources;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls;
public class SCCategoryPath : Control {

  private static readonly Type ThisClass;
  static SCCategoryPath() {
    ThisClass = typeof(SCCategoryPath);
    SCCategoryIDProperty = DependencyProperty.Register("SCCategoryID", typeof(long), ThisClass);

    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
  }

  #region Composite controls
  public const string PART_CntParent = "PART_CntParent";
  public const string PART_TxtSep = "PART_TxtSep";
  public const string PART_EntityReference = "PART_EntityReference";

  protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
    base.OnApplyTemplate();

    SCCategoryReferenceContainer catContainer = (SCCategoryReferenceContainer)GetTemplateChild(PART_EntityReference);
    catContainer.SCControlContractName = "11502";
    catContainer.SCEntityViewFlavor = 0;
    SCControl.SetBinding(catContainer, SCControlContainerBase.SCQueryParameterProperty, this, cp => cp.SCCategoryID);

    var sep = (DRABETROTextBlock)GetTemplateChild(PART_TxtSep);
    sep.Margin = new Thickness(StandardSizes.MarginLeft.Left, 0, StandardSizes.MarginRight.Right, 0);
    // Example: category 7 with parent 3 gives SCParentID 3, so the separator is visible; category
    // 3 without a parent gives null and collapses it.
    SCControl.SetBindingWithConversionAllowArgumentNull(sep, TextBlock.VisibilityProperty, catContainer, c => c.SCParentID, (long? pid) => pid.HasValue ? Visibility.Visible : Visibility.Collapsed);

    // this needs to have a data template selector, because the idea is to use a data template for the parent entities, but not for the current entity.
    var cntParent = (ContentControl)GetTemplateChild(PART_CntParent);
    cntParent.ContentTemplateSelector = new SCTemplateSelector();
    // Tracing on from there: content 3 selects catPathTemplate, whose nested path shows category 3
    // and binds its own null parent, so no further level is added.
    SCControl.SetBinding(cntParent, ContentControl.ContentProperty, catContainer, cat => cat.SCParentID);
  }

  public sealed override void OnApplyTemplate() {
    SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate!);
  }

  #region Template part selectors
  private class SCTemplateSelector: DataTemplateSelector {
    /// <summary>
    /// The template is built once and shared by every selector instance.
    /// </summary>
    private static readonly DataTemplate catPathTemplate = SCControl.CreateDataTemplate<SCCategoryPath>([new PropertyBindingDefinition<SCCategoryPath>(c => c.SCCategoryID)]);

    public override DataTemplate SelectTemplate(object item, DependencyObject container) {
      if (item is long ID) {
        // Only a positive long gets the nested-path template; any other item gets null.
        if (ID > 0) return catPathTemplate;
      }
      return null;
    }
  }
  #endregion
  #endregion

  public static readonly DependencyProperty SCCategoryIDProperty;
  public long SCCategoryID {
    get { return (long)GetValue(SCCategoryIDProperty); }
    set { SetValue(SCCategoryIDProperty, value); }
  }
}
