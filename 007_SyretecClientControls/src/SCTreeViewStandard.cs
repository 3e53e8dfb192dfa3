using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Tree whose selected item is handed to its view model (SCSelectedTreeItemContext) and whose
    /// items have the context menu named by SCItemContextMenuName. A right click selects the item
    /// under the mouse first, so the context menu works on that item.
    /// </summary>
    public class SCTreeViewStandard : SCTreeView
    {
        private static readonly Type ThisClass = typeof(SCTreeViewStandard);

        public static readonly DependencyProperty SCItemContextMenuNameProperty = DependencyProperty.Register(
            nameof(SCItemContextMenuName), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCTreeViewStandard, string>(sender, args,
                    (c, oldValue, newValue) => c.ContextMenu = string.IsNullOrEmpty(newValue) ? null : new SCContextMenu { SCContextMenuName = newValue })
            });

        public static readonly DependencyProperty SCSelectedTreeItemContextProperty = DependencyProperty.Register(
            nameof(SCSelectedTreeItemContext), typeof(object), ThisClass);

        public string SCItemContextMenuName
        {
            get { return (string)GetValue(SCItemContextMenuNameProperty); }
            set { SetValue(SCItemContextMenuNameProperty, value); }
        }

        /// <summary>
        /// The selected item; bound one way to the source, it tells the view model which item the
        /// commands work on.
        /// </summary>
        public object SCSelectedTreeItemContext
        {
            get { return GetValue(SCSelectedTreeItemContextProperty); }
            set { SetValue(SCSelectedTreeItemContextProperty, value); }
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            SCSelectedTreeItemContext = e?.NewValue;
        }

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseRightButtonDown(e);

            for (DependencyObject element = e?.OriginalSource as DependencyObject; element != null && element != this; element = GetParent(element))
            {
                if (element is TreeViewItem item)
                {
                    item.IsSelected = true;
                    item.Focus();
                    break;
                }
            }
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            return element is Visual || element is System.Windows.Media.Media3D.Visual3D
                ? VisualTreeHelper.GetParent(element)
                : LogicalTreeHelper.GetParent(element);
        }
    }

    /// <summary>
    /// Tree of items of type TItem.
    /// </summary>
    public class SCTreeViewStandard<TItem> : SCTreeViewStandard
    {
    }
}
