/*
 * Wraps a templated TreeView that lists the directory view models from SCDirectories. Handlers
 * attached to the tree react to item events. Expanding an item asks its
 * FileSystemDriveDirectoryViewModel to load its children asynchronously, and selecting one
 * publishes it through the read-only SCSelectedItem. The control itself is not a tab stop; when it
 * receives keyboard focus directly, it passes focus on to the inner tree, which exists only after
 * the template is applied.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls {
    #region class SCFileSystemDirectoryTreeView
    public class SCFileSystemDirectoryTreeView : Control {
        #region static
        private static readonly Type ThisClass;
        
        public static readonly DependencyProperty SCDirectoriesProperty;
        public static readonly DependencyProperty SCSelectedItemProperty;

        static SCFileSystemDirectoryTreeView() {
            ThisClass = typeof(SCFileSystemDirectoryTreeView);

            SCDirectoriesProperty = DependencyProperty.Register("SCDirectories", typeof(IEnumerable), ThisClass);
            SCSelectedItemProperty = DependencyProperty.Register("SCSelectedItem", typeof(FileSystemDriveDirectoryViewModel), ThisClass);
            
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(false));
        }
        #endregion static

        #region overrides
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            if (e == null) { throw new ArgumentNullException("e"); }

            base.OnGotKeyboardFocus(e);

            // Focus is forwarded only when it landed on this control, not on an element inside it,
            // and only once the template has supplied the tree.
            if (e.NewFocus == this && tree != null) {
                tree.Focus();
            }
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
            #region declarations

            #endregion declarations

            base.OnApplyTemplate();

            // The template part must be a TreeView. The handlers are attached on the tree itself,
            // so Expanded and Selected events bubbling up from any nested item reach them.
            tree = (TreeView)base.GetTemplateChild(PART_TreeView);
            tree.AddHandler(TreeViewItem.ExpandedEvent, new RoutedEventHandler(TreeViewItem_Expanded));
            tree.AddHandler(TreeViewItem.SelectedEvent, new RoutedEventHandler(TreeViewItem_Selected));

            SCControl.SetSimpleBinding(tree, ItemsControl.ItemsSourceProperty, this, SCDirectoriesProperty);
        }
        
        private void TreeViewItem_Selected(object sender, RoutedEventArgs e) {
          #region debug
          #endregion debug

          // OriginalSource is the item that was actually selected, even after the event has
          // bubbled through its ancestors, so a nested selection is not taken for its parent's. An
          // item whose DataContext is not a directory view model leaves SCSelectedItem unchanged.
          var clickedTreeItem = e.OriginalSource as TreeViewItem;

          if (clickedTreeItem != null) {
            var vm = clickedTreeItem.DataContext as FileSystemDriveDirectoryViewModel;

            if (vm != null) {
              SCSelectedItem = vm;
            }
          }
        }

        private void TreeViewItem_Expanded(object sender, RoutedEventArgs e) {
            #region debug
            #endregion debug

            var clickedTreeItem = e.OriginalSource as TreeViewItem;

            if (clickedTreeItem != null) {
                var vm = clickedTreeItem.DataContext as FileSystemDriveDirectoryViewModel;

                if (vm != null) {
                    // Called on every expansion, including re-expanding an item that is already
                    // loaded; whether that reloads anything is up to the view model.
                    vm.LoadChildrenAsync();
                }
            }
        }

        /// <summary>
        /// Sealed, so subclasses customise setup only through SCOnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
        #endregion overrides

        #region public properties
        public IEnumerable SCDirectories {
            get { return (IEnumerable)GetValue(SCDirectoriesProperty); }
            set { SetValue(SCDirectoriesProperty, value); }
        }

        public FileSystemDriveDirectoryViewModel SCSelectedItem {
            get { return (FileSystemDriveDirectoryViewModel)GetValue(SCSelectedItemProperty); }
            // Private setter: outside code can read the selection, and within this class only the
            // tree's selection handler writes it.
            private set { SetValue(SCSelectedItemProperty, value); }
        }
        #endregion public properties

        #region private properties
        private TreeView tree;
        #endregion private properties

        #region part names
        public const string PART_TreeView = "PART_TreeView";
        #endregion part names
    }
    #endregion class SCFileSystemDirectoryTreeView
}
