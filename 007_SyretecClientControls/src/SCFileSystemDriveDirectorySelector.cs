/*
 * Directory picker dialog content. It shows a root path, a SCFileSystemDirectoryTreeView of
 * SCDirectories, the selected directory's path, and OK and Cancel buttons. SCDirectories and
 * SCSelectedItem share the tree view's dependency properties through AddOwner. Directories flow
 * down into the tree, while the tree's selection flows back up through a OneWayToSource binding
 * into this control's SCSelectedItem, which the selected-path box then displays. Focus arriving at
 * the control is passed to the tree.
 */
using System;
using System.Collections;
using Syretec.Client.CommandContainer;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Syretec.Client.Controls {
    #region class SCFileSystemDriveDirectorySelector
    public class SCFileSystemDriveDirectorySelector : Control {
        #region static
        private static readonly Type ThisClass;

        public static readonly DependencyProperty SCDirectoriesProperty;
        public static readonly DependencyProperty SCSelectedItemProperty;
        public static readonly DependencyProperty SCRootPathProperty;

        static SCFileSystemDriveDirectorySelector() {
            ThisClass = typeof(SCFileSystemDriveDirectorySelector);

            // AddOwner reuses the tree view's property identifiers and metadata instead of
            // registering new ones, so the same property objects serve both controls.
            SCDirectoriesProperty = SCFileSystemDirectoryTreeView.SCDirectoriesProperty.AddOwner(ThisClass);
            SCSelectedItemProperty = SCFileSystemDirectoryTreeView.SCSelectedItemProperty.AddOwner(ThisClass);
            SCRootPathProperty = DependencyProperty.Register("SCRootPath", typeof(string), ThisClass);
            
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata((object)ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(false));
        }
        #endregion static

        #region private helpers
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
            #region declarations
            #endregion declarations

            base.OnApplyTemplate();

            var txtRootPath = (SCTextBox)base.GetTemplateChild(PART_TxtRootPath);
            txtRootPath.SCInputDescription = new FileSystemInfo_RootPath();
            // One-way, so the root path box only displays SCRootPath and never writes back into
            // it.
            SCControl.SetSimpleBinding(txtRootPath, TextBox.TextProperty, this, SCRootPathProperty, BindingMode.OneWay);

            var txtSelectedPath = (SCTextBox)base.GetTemplateChild(PART_TxtSelectedPath);
            txtSelectedPath.SCInputDescription = new FileSystemInfo_SelectedItemPath();
            // Bound to the Path of the selected directory. Until the tree reports a selection,
            // SCSelectedItem is null and the path has nothing to resolve against.
            SCControl.SetBinding<SCFileSystemDriveDirectorySelector, string>(txtSelectedPath, TextBox.TextProperty, this, (c) => SCSelectedItem.Path, BindingMode.OneWay);

            this.tree = (SCFileSystemDirectoryTreeView)base.GetTemplateChild(PART_TreeDirectories);
            SCControl.SetSimpleBinding(tree, SCFileSystemDirectoryTreeView.SCDirectoriesProperty, this, SCDirectoriesProperty);
            // OneWayToSource: the tree's SCSelectedItem is the binding target, and each value the
            // tree sets is pushed into this control's SCSelectedItem; nothing flows from here back
            // into the tree.
            SCControl.SetSimpleBinding(tree, SCFileSystemDirectoryTreeView.SCSelectedItemProperty, this, SCSelectedItemProperty, BindingMode.OneWayToSource);

            var btnOk = (SCButton)base.GetTemplateChild(PART_BtnOk);
            // The buttons only carry command names; what OK and Cancel do is decided by whatever
            // handles those standard dialog commands.
            btnOk.SCCommandName = StandardCmdNames.CMD_DIALOG_OK;

            var btnCabcel = (SCButton)base.GetTemplateChild(PART_BtnCancel);
            btnCabcel.SCCommandName = StandardCmdNames.CMD_DIALOG_CANCEL;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
            if (e == null) { throw new ArgumentNullException("e"); }

            base.OnGotKeyboardFocus(e);

            // Same forwarding as in the tree view: focus that lands on this control, which is not
            // a tab stop, moves into the tree once the template has set it.
            if (e.NewFocus == this && tree != null) {
                tree.Focus();
            }
        }
        #endregion private helpers

        #region overrides
        public override void OnApplyTemplate() {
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
            // Receives its value through the OneWayToSource binding from the tree rather than from
            // a call in this class.
            private set { SetValue(SCSelectedItemProperty, value); }
        }

        public string SCRootPath {
            get { return (string)GetValue(SCRootPathProperty); }
            set { SetValue(SCRootPathProperty, value); }
        }
        #endregion public properties

        #region private properties
        private SCFileSystemDirectoryTreeView tree;
        #endregion private properties

        #region part names
        public const string PART_TxtRootPath = "PART_TxtRootPath";
        public const string PART_TxtSelectedPath = "PART_TxtSelectedPath";
        public const string PART_TreeDirectories = "PART_TreeDirectories";
        public const string PART_BtnOk = "PART_BtnOk";
        public const string PART_BtnCancel = "PART_BtnCancel";
        #endregion part names
    }
    #endregion class SCFileSystemDriveDirectorySelector
}
