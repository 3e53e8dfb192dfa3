/*
 * Composes the orphan document screen from one OrphanDocumentDataViewModel held in SCData: a
 * directory tree, a directory editor, a file editor and a table of orphan documents. Each part is
 * bound to a path under SCData when the template is applied. The tree and the two editors are
 * linked through the view model, not through direct references between parts. The directory editor
 * gets DocDirTree.SelectedTreeItem, and the file editor gets SelectedOrphanDocInfo, which fills
 * SCOrphanDocFileEdit's SCOrphanDocInfo. As in the other controls, the sealed OnApplyTemplate
 * routes through SCControl.OnApplyTemplate to the virtual SCOnApplyTemplate.
 */
namespace Syretec.Client.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Syretec.Client.DefaultStyleControls;
    using Syretec.Client.ViewModels;

    public class SCOrphanDocumentData : Control
    {
        #region Private Static Fields
        /// <summary>
        /// Owner type used for registration, the default style key and the
        /// SCControl.OnApplyTemplate call.
        /// </summary>
        readonly static Type ThisClass;
        #endregion Private Static Fields

        #region Construction and Destructors
        static SCOrphanDocumentData()
        {
            ThisClass = typeof(SCOrphanDocumentData);

            // Registered after ThisClass is set, since it is the owner type.
            SCDataProperty = DependencyProperty.Register("SCData", typeof(OrphanDocumentDataViewModel), ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
        #endregion Construction and Destructors

        #region Public Fields
        /// <summary>
        /// These names must match x:Name values in the template for GetTemplateChild to find the
        /// parts.
        /// </summary>
        public const string PART_TvOrphans = "PART_TvOrphans";
        public const string PART_TreeOrphanDocDir = "PART_TreeOrphanDocDir";
        public const string PART_DocDirEdit = "PART_DocDirEdit";
        public const string PART_DocFileEdit = "PART_DocFileEdit";
        #endregion Public Fields

        #region Public Properties
        public OrphanDocumentDataViewModel SCData
        {
            get { return (OrphanDocumentDataViewModel)GetValue(SCDataProperty); }
            set { SetValue(SCDataProperty, value); }
        }
        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// Parts are fetched with explicit casts; a missing orphan viewer part returns null, and
        /// setting its SCListType then throws NullReferenceException.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Orphan directory tree
            {
                // The tree's items come from DocDirTree.RootTreeItemsView, the same DocDirTree
                // whose SelectedTreeItem feeds the directory editor below.
                var treeOrphanDocDir = (SCTreeView) GetTemplateChild(PART_TreeOrphanDocDir);
                SCControl.SetBinding
                (
                    dependencyObject: treeOrphanDocDir,
                    targetProperty: SCTreeView.ItemsSourceProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.DocDirTree.RootTreeItemsView
                );
            }

            // Orphan directory edit
            {
                // Binding SelectedTreeItem into SCOrphanDocDirInfoProperty lets the directory
                // editor show whichever tree item the view model reports as selected.
                var docDirEdit = (SCOrphanDocDirEdit)GetTemplateChild(PART_DocDirEdit);
                SCControl.SetBinding
                (
                    dependencyObject: docDirEdit,
                    targetProperty: SCOrphanDocDirEdit.SCOrphanDocDirInfoProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.DocDirTree.SelectedTreeItem
                );
            }

            // Orphan file edit
            {
                // This binding supplies the file editor's SCOrphanDocInfo; its own template
                // bindings then read FileName, DirectoryPath, FileCandidates and CorrectedFilePath
                // from that object.
                var docFileEdit = (SCOrphanDocFileEdit)GetTemplateChild(PART_DocFileEdit);
                SCControl.SetBinding
                (
                    dependencyObject: docFileEdit,
                    targetProperty: SCOrphanDocFileEdit.SCOrphanDocInfoProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.SelectedOrphanDocInfo
                );
            }


            // Orphan viewer
            {
                var tvOrphans = (SCEntityTableViewer)GetTemplateChild(PART_TvOrphans);
                // Set before the list view model is bound; this table uses list type 1, and the
                // candidate viewer in SCOrphanDocFileEdit uses 0.
                tvOrphans.SCListType = 1;
                SCControl.SetBinding
                (
                    dependencyObject: tvOrphans,
                    targetProperty: SCTableViewer.SCListViewModelProperty,
                    dataContext: this,
                    propertySelector: c => c.SCData.Documents
                );
            }
        }
        #endregion Private Methods

        #region Protected Properties
        #endregion Protected Properties

        #region Public Properties
        /// <summary>
        /// Sealed; subclasses customise template setup by overriding SCOnApplyTemplate instead.
        /// </summary>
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
        public SCOrphanDocumentData()
        {
        }
        #endregion Constructors

        #region Public Fields
        /// <summary>
        /// Assigned only in the static constructor.
        /// </summary>
        public static readonly DependencyProperty SCDataProperty;
        #endregion Public Fields
    }
}
