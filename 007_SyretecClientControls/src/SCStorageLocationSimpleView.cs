/*
 * Declares a read-only view control with a single dependency property for a storage location view
 * model. The control uses its own default style key and is left out of the tab order.
 * OnApplyTemplate routes through SCControl.OnApplyTemplate with the virtual SCOnApplyTemplate
 * hook. Here the hook only runs Control.OnApplyTemplate, and derived controls can override it to
 * wire their template parts.
 */
using System;
using Syretec.Client.Communication;
using Syretec.Client.Controls;
using Syretec.Client.Binders;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.CommandContainer;
using Syretec.Client.Trace;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.Client.Converters;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class SCStorageLocationSimpleView : Control
  {
    private static readonly Type ThisClass;

    static SCStorageLocationSimpleView()
    {
      ThisClass = typeof (SCStorageLocationSimpleView);
      // Registered without metadata, so the property starts as null.
      SCStorageLocationProperty = DependencyProperty.Register("SCStorageLocation",
                                                              typeof (IStorageLocationViewModel),
                                                              ThisClass);

      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
      Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

      SCControl.DisableErrorTemplate(ThisClass);
    }

    /*=============================================================================================*/
    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Calls Control.OnApplyTemplate through base, not this class's override, so the hook does
      // not re-enter SCControl.OnApplyTemplate.
      base.OnApplyTemplate();
    }

    /*=============================================================================================*/
    public override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    /*=============================================================================================*/
    public IStorageLocationViewModel SCStorageLocation
    {
      get { return (IStorageLocationViewModel) GetValue(SCStorageLocationProperty); }
      set { SetValue(SCStorageLocationProperty, value); }
    }

    /// <summary>
    /// Although declared after the static constructor, it has no initializer and is assigned only
    /// in that constructor, so its position does not matter.
    /// </summary>
    public static readonly DependencyProperty SCStorageLocationProperty;
  }
}
