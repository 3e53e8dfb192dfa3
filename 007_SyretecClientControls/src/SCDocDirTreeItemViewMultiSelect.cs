/*
 * Renders one node of a document-directory tree with a check box. When the template is applied,
 * the check box follows the node's IsChecked, a fixed folder icon is shown, and the text shows the
 * directory's Name with its Path as tooltip. The node is a
 * TreeItemViewModel<DocumentDirectoryViewModel> held in SCDataContext, which is registered through
 * SCControl.RegisterSCDataContextProperty.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Controls;
using Syretec.Client.Resources;

namespace Syretec.Client.Controls
{
	public class SCDocDirTreeItemViewMultiSelect : Control, IControlWithTypedDataContext<TreeItemViewModel<DocumentDirectoryViewModel>>
	{
		public const string PART_Check = "PART_Check";
		public const string PART_Icon = "PART_Icon";
		public const string PART_Txt = "PART_Txt";
		
		private static readonly Type ThisClass = typeof(SCDocDirTreeItemViewMultiSelect);

		public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCDocDirTreeItemViewMultiSelect, TreeItemViewModel<DocumentDirectoryViewModel>>();
		public TreeItemViewModel<DocumentDirectoryViewModel> SCDataContext
		{
			get { return (TreeItemViewModel<DocumentDirectoryViewModel>)GetValue(SCDataContextProperty); }
			set { SetValue(SCDataContextProperty, value); }
		}


		static SCDocDirTreeItemViewMultiSelect()
		{
			// By default, tabbing skips the item itself.
			IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = false });

			SCControl.DisableErrorTemplate(ThisClass);
			DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
		}

		protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			// Runs before the bindings below, which all read through SCDataContext.
			SCControl.InitSCDataContextProperty<TreeItemViewModel<DocumentDirectoryViewModel>>(this);

			var ct = this.GetTemplateChild<SCCheckBox>(PART_Check);
			SCControl.SetBinding(ct, DRABETROCheckBox.IsCheckedProperty, this, c => c.SCDataContext.IsChecked);

			var icon = this.GetTemplateChild<SCStandardIconImage>(PART_Icon);
			// Every node gets the same folder key, whatever item is bound.
			icon.SCIconResourceKey = StandardIconKeys.Folder;

			  var tx = this.GetTemplateChild<DRABETROTextBlock>(PART_Txt);
			  // Name and Path come from the directory view model in the node's Item property.
			  SCControl.SetBinding(tx, DRABETROTextBlock.TextProperty, this, c => c.SCDataContext.Item.Name);
			  SCControl.SetBinding(tx, DRABETROTextBlock.ToolTipProperty, this, c => c.SCDataContext.Item.Path);
		}

		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

	}
}
