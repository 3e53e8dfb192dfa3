/*
 * Edits the directory of an orphan storage location: it shows the original path, a file system
 * directory tree, a path update control, and an informational message about the change. Everything
 * is bound to the OrphanStorageLocationDataViewModel in SCData once the template is applied. Data
 * moves in both directions. The tree sends its selection into DirectoryTree.SelectedItem, and the
 * message and its visibility are derived from StorageLocationPathUpdate.NewDirectoryPath. The
 * message binder is built once in the static constructor and shared by every instance. Each
 * instance binds it to its own text block with itself as the context. Template setup goes through
 * SCControl.OnApplyTemplate to the virtual SCOnApplyTemplate.
 */
namespace Syretec.Client.Controls
{
    using System;
    using System.Linq.Expressions;
    using Syretec.Client.Binders;
    using Syretec.Client.DefaultStyleControls;
    using Syretec.Client.DocMgmtUserMessages;
    using Syretec.Client.ViewModels;
    using Syretec.General.Messages;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    public class SCOrphanStorageLocationData : Control
    {
        #region Private Static Fields
        /// <summary>
        /// Owner type used for registration, the default style key and the
        /// SCControl.OnApplyTemplate call.
        /// </summary>
        readonly static Type ThisClass;
        #endregion Private Static Fields

        #region Construction and Destructors
        static SCOrphanStorageLocationData()
        {
            ThisClass = typeof(SCOrphanStorageLocationData);

            // Must be registered before any instance binds to SCData, which the static constructor
            // guarantees.
            SCDataProperty = DependencyProperty.Register("SCData", typeof(OrphanStorageLocationDataViewModel), ThisClass);

            // The expression builds a LblInfoCStorLocChangeDir from the current definition and the
            // new directory path; it is created once per type and shared, so it must not hold
            // per-instance state.
            binderInfoApply = new
            (
                expression: c => new LblInfoCStorLocChangeDir
                (
                    c.SCData.StorageLocation.Definition,
                    c.SCData.StorageLocationPathUpdate.NewDirectoryPath
                )
            );

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
        #endregion Construction and Destructors

        #region Public Fields
        /// <summary>
        /// These strings must match x:Name values in the template.
        /// </summary>
        public const string PART_DirveDirTree = "PART_DirveDirTree";
        public const string PART_TxtOriginalPath = "PART_TxtOriginalPath";
        public const string PART_PathUpdate = "PART_PathUpdate";
        public const string PART_TbInfoApply = "PART_TbInfoApply";
        #endregion Public Fields

        #region Public Properties
        public OrphanStorageLocationDataViewModel SCData
        {
            get { return (OrphanStorageLocationDataViewModel)GetValue(SCDataProperty); }
            set { SetValue(SCDataProperty, value); }
        }
        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// Explicit casts throw InvalidCastException if a template part has a different type.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();
 
            // Original path
            {
                var txtOriginalPath = (SCTextBox)GetTemplateChild(PART_TxtOriginalPath);
                // OneWay: the text box only displays StorageLocation.Definition, and user edits
                // never write back to the view model.
                SCControl.SetBinding
                (
                    dependencyObject: txtOriginalPath,
                    targetProperty: TextBox.TextProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.StorageLocation.Definition,
                    bindingMode: BindingMode.OneWay
                );
            }
            
            // Diff info
            {
                var tbInfoApply = (SCTextBlock)GetTemplateChild(PART_TbInfoApply);
                // The shared binder is attached to this instance's text block, with this control
                // as the data source for the expression.
                binderInfoApply.SetBinding(tbInfoApply, SCTextBlock.SCTextProperty, this);

                // The variant that allows null arguments is used because NewDirectoryPath can be
                // null; the converter gives Collapsed for null or "" and Visible for any non-empty
                // string, so the message shows only once a new path exists.
                SCControl.SetBindingWithConversionAllowArgumentNull
                (
                    dependencyObject: tbInfoApply,
                    targetProperty: TextBlock.VisibilityProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.StorageLocationPathUpdate.NewDirectoryPath,
                    convertFromSource: (string x) => string.IsNullOrEmpty(x) ? Visibility.Collapsed : Visibility.Visible
                );
            }
            
            // Drive tree
            {
                var dirDriveTree = (SCFileSystemDirectoryTreeView) GetTemplateChild(PART_DirveDirTree);
                // The tree's directories come from DirectoryTree.RootDirectoriesView.
                SCControl.SetBinding
                (
                    dependencyObject: dirDriveTree,
                    targetProperty: SCFileSystemDirectoryTreeView.SCDirectoriesProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.DirectoryTree.RootDirectoriesView
                );
                // OneWayToSource: the tree's selected item is written into
                // DirectoryTree.SelectedItem, but changes made in the view model are not pushed
                // back to the tree.
                SCControl.SetBinding
                (
                    dependencyObject: dirDriveTree,
                    targetProperty: SCFileSystemDirectoryTreeView.SCSelectedItemProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.DirectoryTree.SelectedItem,
                    bindingMode: BindingMode.OneWayToSource
                );
            }

            // Path update.
            {
                var pathUpdate = (SCStorageLocationPathUpdate) GetTemplateChild(PART_PathUpdate);
                // The path update object becomes the control's Content, so its template renders
                // the new directory path.
                SCControl.SetBinding
                (
                    dependencyObject: pathUpdate,
                    targetProperty: ContentControl.ContentProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.StorageLocationPathUpdate
                );
            }
        }
        #endregion Private Methods

        #region Protected Properties
        #endregion Protected Properties

        #region Public Properties
        public override sealed void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate
            (
                tracer: Tracer.Instance,
                _this: this,
                thisClass: ThisClass,
                applyTemplate: SCOnApplyTemplate
            );
        }
        #endregion Public Properties

        #region Constructors
        public SCOrphanStorageLocationData()
        {
        }
        #endregion Constructors

        #region Public Fields
        public static readonly DependencyProperty SCDataProperty;
        /// <summary>
        /// Shared binder for the informational message; it is assigned in the static constructor
        /// and reused by every instance.
        /// </summary>
        static readonly GenericPropertyBinder<SCOrphanStorageLocationData, UserMessage> binderInfoApply;
        #endregion Public Fields
    }
}
