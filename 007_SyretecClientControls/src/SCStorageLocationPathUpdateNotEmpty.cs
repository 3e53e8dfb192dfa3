/*
 * Shows the details of a storage location path update: the new directory path, a table of
 * file-system matches and three counts. The sealed OnApplyTemplate goes through
 * SCControl.OnApplyTemplate, which receives SCOnApplyTemplate as its callback. That method
 * initializes the typed data context, looks up each named template part and binds it to a member
 * of StorageLocationPathUpdateViewModel.
 */
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.StandardControls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;


namespace Syretec.Client.Controls
{
    [TemplatePart(Name =PART_TbDirectory, Type = typeof(DRABETROTextBlock))]
    [TemplatePart(Name = PART_TvMatches, Type = typeof(SCStorageLocationFileSystemMatchTableViewer))]
    [TemplatePart(Name = PART_TbiCountMatches, Type = typeof(SCTextBlockFormattedInt))]
    [TemplatePart(Name = PART_TbiCountNotInFileSystem, Type = typeof(SCTextBlockFormattedInt))]
    [TemplatePart(Name = PART_TbiCountNotInStorageLocation, Type = typeof(SCTextBlockFormattedInt))]
    public class SCStorageLocationPathUpdateNotEmpty : Control, IControlWithTypedDataContext<StorageLocationPathUpdateViewModel>
    {
        #pragma warning disable SCFullCtorGenerator1


        static readonly Type ThisClass = typeof(SCStorageLocationPathUpdateNotEmpty);

        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCStorageLocationPathUpdateNotEmpty, StorageLocationPathUpdateViewModel>();
        /// <summary>
        /// Part names must match the x:Name values in the template. Each part must also have the
        /// type given in the TemplatePart attributes, because SCOnApplyTemplate casts the lookups
        /// directly.
        /// </summary>
        public const string PART_TbDirectory = "PART_TbDirectory";
        public const string PART_TvMatches = "PART_TvMatches";
        public const string PART_TbiCountMatches = "PART_TbiCountMatches";
        public const string PART_TbiCountNotInFileSystem = "PART_TbiCountNotInFileSystem";
        public const string PART_TbiCountNotInStorageLocation = "PART_TbiCountNotInStorageLocation";

        public StorageLocationPathUpdateViewModel SCDataContext
        {
            get => (StorageLocationPathUpdateViewModel)GetValue(SCDataContextProperty);
            set => SetValue(SCDataContextProperty, value);
        }

#pragma warning restore SCFullCtorGenerator1

        static SCStorageLocationPathUpdateNotEmpty()
        {
            // Makes WPF pick the style keyed by this type, which supplies the template holding
            // these parts.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Calls Control.OnApplyTemplate rather than the sealed override, so there is no
            // recursion.
            base.OnApplyTemplate();

            // Runs before any part is bound; every binding below reads through SCDataContext.
            SCControl.InitSCDataContextProperty<StorageLocationPathUpdateViewModel>(this);
            /* RegisterInit */
            var tbDirectory = (DRABETROTextBlock)GetTemplateChild(PART_TbDirectory);
            SCControl.SetBinding(tbDirectory, TextBlock.TextProperty, this, c => c.SCDataContext.NewDirectoryPath);

            var tbMatches = (SCStorageLocationFileSystemMatchTableViewer)GetTemplateChild(PART_TvMatches);
            // The list type is set directly on the match table before its list view model is
            // bound.
            tbMatches.SCListType = SCTableViewer.ListTypes.TableDataControl;

            // The match list from the view model becomes the table's list view model.
            SCControl.SetBinding(tbMatches, SCTableViewer.SCListViewModelProperty, this, c => c.SCDataContext.Matches);

            var tbiCountMatches = (SCTextBlockFormattedInt)GetTemplateChild(PART_TbiCountMatches);
            // Each count block gets its value through SCBindValue. In part order, the three counts
            // are matches, files missing from the file system, and files missing from the storage
            // location.
            tbiCountMatches.SCBindValue(this, c => c.SCDataContext.CountMatch);

            var tbiCountNotInFileSystem = (SCTextBlockFormattedInt)GetTemplateChild(PART_TbiCountNotInFileSystem);
            tbiCountNotInFileSystem.SCBindValue(this, c => c.SCDataContext.CountNoFileSystem);

            var tbiCountNotInStorageLocation = (SCTextBlockFormattedInt)GetTemplateChild(PART_TbiCountNotInStorageLocation);
            tbiCountNotInStorageLocation.SCBindValue(this, c => c.SCDataContext.CountNoStorageLocation);

            /* RegisterBindings */
        }
        /// <summary>
        /// Sealed; subclasses customize setup by overriding SCOnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(
                Tracer.Instance,
                this,
                ThisClass,
                SCOnApplyTemplate);
        }
    }
}
