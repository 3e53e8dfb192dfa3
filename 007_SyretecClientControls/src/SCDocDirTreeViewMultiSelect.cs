/*
 * Hosts a document-directory tree. When the template is applied, the ItemsSource of PART_TreeView
 * is bound to the RootTreeItemsView of the ITreeViewModel held in SCTreeViewModel. The sealed
 * OnApplyTemplate routes this through SCControl.OnApplyTemplate, with Tracer.Instance, to the
 * virtual SCOnApplyTemplate, which first runs Control's own template handling through the base
 * call.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
  public class SCDocDirTreeViewMultiSelect : Control
  {
    public const string PART_TreeView = "PART_TreeView";

    private static readonly Type ThisClass = typeof(SCDocDirTreeViewMultiSelect);

    public static readonly DependencyProperty SCTreeViewModelProperty =
      DependencyProperty.Register("SCTreeViewModel",
          typeof(ITreeViewModel),
          ThisClass);
    public ITreeViewModel SCTreeViewModel
    {
      get { return (ITreeViewModel)GetValue(SCTreeViewModelProperty); }
      set { SetValue(SCTreeViewModelProperty, value); }
    }


    static SCDocDirTreeViewMultiSelect()
    {
      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }


    protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
    {
      base.OnApplyTemplate();

			SCControl.SetBinding(this.GetTemplateChild<SCTreeView>(PART_TreeView), ItemsControl.ItemsSourceProperty, this, c => c.SCTreeViewModel.RootTreeItemsView);
		}

    public sealed override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(
        Syretec.Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

  }
}
