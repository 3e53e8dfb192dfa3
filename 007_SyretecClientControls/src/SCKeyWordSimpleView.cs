/*
 * Minimal keyword display control that shows the Name of its typed data context in the template's
 * info text block. OnApplyTemplate is sealed and routes through SCControl.OnApplyTemplate with the
 * tracer, which calls the virtual SCOnApplyTemplate; subclasses extend that method instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
  public class SCKeyWordSimpleView : System.Windows.Controls.Control, IControlWithTypedDataContext<IKeyWordViewModel>
  {
    private static readonly Type ThisClass;

    /// <summary>
    /// The template must define a part with this exact name.
    /// </summary>
    public const string PART_TbInfo = "PART_TbInfo";

    public static readonly DependencyProperty SCCornerRadiusProperty;
    public static readonly DependencyProperty SCDataContextProperty;

    static SCKeyWordSimpleView()
    {
      ThisClass = typeof(SCKeyWordSimpleView);

      SCCornerRadiusProperty = DependencyProperty.Register("SCCornerRadius", typeof(CornerRadius), ThisClass);
      // Registered through the shared helper and initialised per instance in SCOnApplyTemplate.
      SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCKeyWordSimpleView, IKeyWordViewModel>();

      // Keys the default style to this type, so the theme style for SCKeyWordSimpleView supplies
      // the template.
      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

      SCControl.DisableErrorTemplate(ThisClass);
    }

    public CornerRadius SCCornerRadius
    {
      get { return (CornerRadius)GetValue(SCCornerRadiusProperty); }
      set { SetValue(SCCornerRadiusProperty, value); }
    }

    public IKeyWordViewModel SCDataContext
    {
      get { return (IKeyWordViewModel)GetValue(SCDataContextProperty); }
      set { SetValue(SCDataContextProperty, value); }
    }

    #region Override functions

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Calls Control.OnApplyTemplate directly, because calling the sealed override here would
      // loop back into this method.
      base.OnApplyTemplate();

      // Runs before the Name binding is created on the text block.
      SCControl.InitSCDataContextProperty(this);

      // The template must contain PART_TbInfo as an DRABETROTextBlock; any other type makes the cast
      // throw.
      var tb = (DRABETROTextBlock)GetTemplateChild(PART_TbInfo);
      SCControl.SetBinding<SCKeyWordSimpleView, string>(tb, TextBlock.TextProperty, this, c => c.SCDataContext.Name);
    }

    public sealed override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    #endregion
  }
}
