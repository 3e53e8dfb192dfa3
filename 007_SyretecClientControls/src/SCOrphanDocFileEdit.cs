/*
 * Shows one orphan document's file name and directory, a table of candidate files, and an editable
 * corrected path, all taken from the OrphanDocInfoViewModel held in the SCOrphanDocInfo dependency
 * property. The static constructor registers that property and sets the default style key, so WPF
 * applies the template keyed by this type. When the template is applied, the sealed
 * OnApplyTemplate passes SCOnApplyTemplate to SCControl.OnApplyTemplate along with the tracer and
 * ThisClass. SCOnApplyTemplate then fetches each named template part and binds it to a path under
 * SCOrphanDocInfo, with this control as the data context.
 */
namespace Syretec.Client.Controls
{
    using System;
    using Syretec.Client.ViewModel;
    using Syretec.Client.ViewModels;
    using Syretec.Client.DefaultStyleControls;
    using System.Windows;
    using System.Windows.Controls;

    public class SCOrphanDocFileEdit : Control
    {
        #region Private Static Fields
        /// <summary>
        /// Cached type of this control; it is the owner for property registration, the default
        /// style key, and the type passed to SCControl.OnApplyTemplate.
        /// </summary>
        readonly static Type ThisClass;
        #endregion Private Static Fields

        #region Construction and Destructors
        static SCOrphanDocFileEdit()
        {
            ThisClass = typeof(SCOrphanDocFileEdit);

            // Runs after ThisClass is assigned; DependencyProperty.Register throws on a null owner
            // type, so these two lines cannot be swapped.
            SCOrphanDocInfoProperty = DependencyProperty.Register("SCOrphanDocInfo", typeof(OrphanDocInfoViewModel), ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }
        #endregion Construction and Destructors

        #region Public Fields
        /// <summary>
        /// Each part name must match an x:Name in the control template, because GetTemplateChild
        /// looks the parts up by these strings.
        /// </summary>
        public const string PART_TxtFileName = "PART_TxtFileName";
        public const string PART_TxtDirPath = "PART_TxtDirPath";
        public const string PART_TvCandidates = "PART_TvCandidates";
        public const string PART_TbCorrectedPath = "PART_TbCorrectedPath";
        #endregion Public Fields

        #region Public Properties
        public OrphanDocInfoViewModel SCOrphanDocInfo
        {
            get { return (OrphanDocInfoViewModel)GetValue(SCOrphanDocInfoProperty); }
            set { SetValue(SCOrphanDocInfoProperty, value); }
        }
        #endregion Public Properties

        #region Private Methods
        /// <summary>
        /// Each part is cast explicitly, so a part of the wrong type throws InvalidCastException; a
        /// missing part yields null, and setting SCListType on a null candidate viewer throws
        /// NullReferenceException.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            // The base template logic runs here, inside the SCControl.OnApplyTemplate wrapper, not
            // directly in the sealed override.
            base.OnApplyTemplate();


            // Filename
            {
                var txtFileName = (DRABETROTextBlock)GetTemplateChild(PART_TxtFileName);
                SCControl.SetBinding
                (
                    dependencyObject: txtFileName,
                    targetProperty: TextBlock.TextProperty,
                    dataContext: this,
                    propertySelector: c => c.SCOrphanDocInfo.FileName
                );
            }

            // Directory path
            {
                var txtDirPath = (DRABETROTextBlock)GetTemplateChild(PART_TxtDirPath);
                SCControl.SetBinding
                (
                    dependencyObject: txtDirPath,
                    targetProperty: TextBlock.TextProperty,
                    dataContext: this,
                    propertySelector: c => c.SCOrphanDocInfo.DirectoryPath
                );
            }

            // File candidate viewer
            {
                var tvCandidates = (SCOrphanDocFileCandidateTableViewer)GetTemplateChild(PART_TvCandidates);
                // SCListType is set before the list view model is bound; this viewer uses 0, while
                // the orphan document table in SCOrphanDocumentData uses 1.
                tvCandidates.SCListType = 0;
                SCControl.SetBinding
                (
                    dependencyObject: tvCandidates,
                    targetProperty: SCTableViewer.SCListViewModelProperty,
                    dataContext: this,
                    propertySelector: c => c.SCOrphanDocInfo.FileCandidates
                );
            }

            // Selected corrected path
            {
                var tbCorrectedPath = (SCTextBox)GetTemplateChild(PART_TbCorrectedPath);
                // Unlike the display-only text blocks above, the corrected path goes through
                // SCSetBindingDataEntry with the application event, since this is the one field
                // the user edits.
                tbCorrectedPath.SCSetBindingDataEntry
                (
                    evt,
                    dataContext: this,
                    propertySelector: c => c.SCOrphanDocInfo.CorrectedFilePath
                );
            }
        }
        #endregion Private Methods

        #region Protected Properties
        #endregion Protected Properties

        #region Public Properties
        /// <summary>
        /// Sealed, so subclasses cannot replace the wrapper call and must override the virtual
        /// SCOnApplyTemplate to change template setup.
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
        public SCOrphanDocFileEdit()
        {
        }
        #endregion Constructors

        #region Public Fields
        /// <summary>
        /// Assigned once in the static constructor; readonly keeps any later code from reassigning
        /// it.
        /// </summary>
        public static readonly DependencyProperty SCOrphanDocInfoProperty;
        #endregion Public Fields
    }
}
