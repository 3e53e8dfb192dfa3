/*
 * Edits the directory path of a single orphan documents directory record. When the template is
 * applied, it shows the record's Name and Path as text, fills the candidate table from
 * DirectoryCandidates, and binds the text box as a data-entry field to CorrectedDirectoryPath, the
 * value the user changes. All of this happens in SCOnApplyTemplate, which is reached only through
 * the sealed OnApplyTemplate.
 */
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;

using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A UI element where the user can edit the directory path of an orphan document directories record.
    /// </summary>
    public class SCOrphanDocDirEdit : Control
    {
        /// <summary>
        /// The lookups in SCOnApplyTemplate use literal strings with the same text as these
        /// constants, so a change here must be repeated there and in the template.
        /// </summary>
        public const string PART_TbHeader = "PART_TbHeader";
        public const string PART_TbPath = "PART_TbPath";
        public const string PART_TvCandidates = "PART_TvCandidates";
        public const string PART_TxtDirectory = "PART_TxtDirectory";

        private static readonly System.Type ThisClass = typeof(SCOrphanDocDirEdit);

        /// <summary>
        /// See corresponding property.
        /// </summary>
        public static readonly DependencyProperty SCOrphanDocDirInfoProperty = DependencyProperty.Register(nameof(SCOrphanDocDirInfo), typeof(OrphanDocDirInfoViewModel), ThisClass);
        static SCOrphanDocDirEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(SCOrphanDocDirEdit.ThisClass));
        }
        protected virtual void SCOnApplyTemplate(General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            DRABETROTextBlock? tbHeader = (DRABETROTextBlock?)GetTemplateChild("PART_TbHeader");
            // Header and path are plain bindings that display values, while only the text box
            // below writes into the record.
            SCControl.SetBinding(tbHeader, TextBlock.TextProperty, this, (SCOrphanDocDirEdit c) => c.SCOrphanDocDirInfo.Name);
            DRABETROTextBlock? tbPath = (DRABETROTextBlock?)GetTemplateChild("PART_TbPath");
            SCControl.SetBinding(tbPath, TextBlock.TextProperty, this, (SCOrphanDocDirEdit c) => c.SCOrphanDocDirInfo.Path);

            var tvCandidates = (SCOrphanDocDirCandidateTableViewer?)GetTemplateChild("PART_TvCandidates");
            // The candidate table's list view model is the record's DirectoryCandidates
            // collection.
            SCControl.SetBinding(tvCandidates, SCOrphanDocDirCandidateTableViewer.SCListViewModelProperty, this, (SCOrphanDocDirEdit c) => c.SCOrphanDocDirInfo.DirectoryCandidates);
            tvCandidates.SCListType = 0;

            SCTextBox? txtDirectory = (SCTextBox?)GetTemplateChild("PART_TxtDirectory");
            // The evt from OnApplyTemplate is passed through to the data-entry binding setup.
            txtDirectory.SCSetBindingDataEntry(evt, this, (SCOrphanDocDirEdit c) => c.SCOrphanDocDirInfo.CorrectedDirectoryPath);
        }
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }
        /// <summary>
        /// The single documents directory information record to be edited.
        /// </summary>
        public OrphanDocDirInfoViewModel SCOrphanDocDirInfo
        {
            // The record is read straight from the dependency property, so every binding set in
            // SCOnApplyTemplate starts its path from this value.
            get { return (OrphanDocDirInfoViewModel)GetValue(SCOrphanDocDirInfoProperty); }
            set { SetValue(SCOrphanDocDirInfoProperty, value); }
        }
    }
}
