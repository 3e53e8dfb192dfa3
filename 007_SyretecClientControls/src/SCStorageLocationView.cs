/*
 * Extends the default storage location view with bindings for orphan state, file counters,
 * evaluation dates and duration, a filterable file-type table and a files tab. In
 * SCOnApplyTemplate, after the base hook, each named template child is fetched, cast to its
 * expected control type and bound to a path under SCStorageLocation on this control. Two binders
 * are built once per type from expression trees. The files view receives the storage location ID
 * as its query parameter only while the files tab is selected. The nested TableViewFilter hides
 * file types that are not marked for evaluation while the checkbox is on.
 */
using Syretec.Client.Communication;
using Syretec.Client.Controls;
using Syretec.Client.Controls.Dialogs;
using Syretec.Client.ViewModel;
using Syretec.Client.Binders;
using System.Windows;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using System;
using Syretec.General.Settings;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Communication.Base;
using Syretec.Client.CommandContainer;
using Syretec.Client.Trace;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using Syretec.General.Communication;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class SCStorageLocationView : SCStorageLocationDefaultView
  {
    /// <summary>
    /// Names of the template children fetched in SCOnApplyTemplate. A child of another type makes
    /// the explicit cast there throw, and parts used directly, such as the hyperlinks and counters,
    /// must be present in the template.
    /// </summary>
    public const String PART_TblStorlocIsOrphan = "PART_TblStorlocIsOrphan";
    public const String PART_HlOrphanStorLoc = "PART_HlOrphanStorLoc";
    public const String PART_TxtDurationLastEval = "PART_TxtDurationLastEval";
    public const String PART_GrpDescription = "PART_GrpDescription";
    public const String PART_GrpWarning = "PART_GrpWarning";
    public const String PART_TxtCountAllFiles = "PART_TxtCountAllFiles";
    public const String PART_TxtCountEvalAllFiles = "PART_TxtCountEvalAllFiles";
    public const String PART_TxtCountAllUnassignedFiles = "PART_TxtCountAllUnassignedFiles";
    public const String PART_TxtCountEvalAllUnassignedFiles = "PART_TxtCountEvalAllUnassignedFiles";
    
    public const String PART_TxtFilesStartDate = "PART_TxtFilesStartDate";
    public const String PART_TxtDateLastEval = "PART_TxtDateLastEval";
    public const String PART_MsgOrphanDocuments = "PART_MsgOrphanDocuments";
    public const String PART_HlOrphanDocument = "PART_HlOrphanDocument";

    public const String PART_ChkShowOnlySelected = "PART_ChkShowOnlySelected";
    public const String PART_TblFileTypes = "PART_TblFileTypes";
    public const String PART_FilesView = "PART_FilesView";
    public const String PART_TiFiles = "PART_TiFiles";

    /// <summary>
    /// Used as a .NET numeric format string, it gives grouped whole numbers. For example, 1234567
    /// shows as 1,234,567 under a culture that groups with commas, and 0 still shows as 0.
    /// </summary>
    public const String COUNT_FORAMT = "#,0";

    private static readonly Type ThisClass;
    /// <summary>
    /// Both binders are built once in the static constructor and shared by every instance of the
    /// view.
    /// </summary>
    private static readonly GenericPropertyBinder<SCStorageLocationView, UserMessage> binderOrphanText;
    private static readonly GenericPropertyBinder<SCStorageLocationView, Int32> binderEvalDuration;
    /// <summary>
    /// One filter per view instance. The file-type table uses it, and its SCShowOnlySelected flag
    /// is bound to this control's SCShowOnlySelectedFileTypes.
    /// </summary>
    private readonly TableViewFilter filter = new TableViewFilter();
    /// <summary>
    /// Taken from the template so the query binding can be added or cleared later. It stays null
    /// until a template has been applied.
    /// </summary>
    private SCStorageLocationFilesViewContainer filesView;

    public static readonly DependencyProperty SCShowOnlySelectedFileTypesProperty;
    public static readonly DependencyProperty SCFilesTabIsSelectedProperty;

    static SCStorageLocationView()
    {
      ThisClass = typeof (SCStorageLocationView);

      // Builds the equivalent of c => new
      // MsgOrphanDocumentsFound(c.SCStorageLocation.NumOrphanDocuments). The constructor lookup
      // includes non-public constructors taking one Int32, and the storage location getter is
      // looked up on SCStorageLocationDefaultView.
      var parameter = Expression.Parameter(typeof (SCStorageLocationView), "c");
      binderOrphanText = new GenericPropertyBinder<SCStorageLocationView, UserMessage>(
        Expression.Lambda<Func<SCStorageLocationView, UserMessage>>(
          Expression.New(typeof (MsgOrphanDocumentsFound).GetConstructor(
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Public, null, new[] {typeof (Int32)}, null),
          Expression.Property(
            Expression.Property(parameter, typeof (SCStorageLocationDefaultView).GetMethod("get_SCStorageLocation")),
            typeof (IStorageLocationViewModel).GetMethod("get_NumOrphanDocuments",
                                                         System.Reflection.BindingFlags.Instance |
                                                         System.Reflection.BindingFlags.NonPublic |
                                                         System.Reflection.BindingFlags.Public, null, new Type[] {},
                                                         null))),
          parameter));

      // Builds the equivalent of c =>
      // (int)Math.Round(c.SCStorageLocation.DurationLastEvalTotal.TotalSeconds).
      // Math.Round(Double) rounds halves to even, so 12.5 seconds gives 12 and 13.5 gives 14.
      parameter = Expression.Parameter(typeof (SCStorageLocationView), "c");
      binderEvalDuration = new GenericPropertyBinder<SCStorageLocationView, Int32>(
        Expression.Lambda<Func<SCStorageLocationView, Int32>>(
          Expression.Convert(
            Expression.Call(null, typeof (Math).GetMethod("Round", new[] {typeof (Double)}),
                            Expression.Property(
                              Expression.Property(
                                Expression.Property(
                                  parameter,
                                  typeof (SCStorageLocationDefaultView).GetMethod("get_SCStorageLocation")),
                                typeof (IStorageLocationViewModel).GetMethod("get_DurationLastEvalTotal",
                                                                             System.Reflection.BindingFlags.Instance |
                                                                             System.Reflection.BindingFlags.NonPublic |
                                                                             System.Reflection.BindingFlags.Public, null,
                                                                             new Type[] {}, null)), typeof (TimeSpan).
                                                                                                      GetMethod
                                                                                                      ("get_TotalSeconds"))),
            typeof (Int32)),
          parameter));

      // Defaults to true, so the file-type table starts filtered to the types marked for
      // evaluation.
      SCShowOnlySelectedFileTypesProperty = DependencyProperty.Register(@"SCShowOnlySelectedFileTypes",
                                                                        typeof (Boolean), ThisClass,
                                                                        new FrameworkPropertyMetadata(true));
      // The change callback goes through SCControl.OnSCPropertyChanged to
      // SCOnFileTabIsActiveChanged, so each change of the tab selection re-evaluates the files
      // view's query binding. The default value is false.
      SCFilesTabIsSelectedProperty = DependencyProperty.Register(@"SCFilesTabIsSelected",
                                                                 typeof (Boolean), ThisClass,
                                                                 new FrameworkPropertyMetadata
                                                                   {
                                                                     PropertyChangedCallback
                                                                       =
                                                                       (sender, args) =>
                                                                       SCControl.OnSCPropertyChanged
                                                                       <SCStorageLocationView, Boolean>
                                                                       (sender, args,
                                                                        (c, evt, oldVal, newVal) =>
                                                                        c.SCOnFileTabIsActiveChanged(
                                                                          evt, oldVal, newVal))
                                                                   }
        );
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    /// <summary>
    /// Binds the files view's query parameter to SCStorageLocation.ID while the files tab is
    /// selected and removes that binding otherwise. It does nothing before the template has
    /// supplied filesView.
    /// </summary>
    private void UpdateFilesViewQueryParameter()
    {
      if (filesView == null) return;
      if (!SCFilesTabIsSelected)
      {
        // ClearBinding also clears the local value, so the query parameter falls back to its
        // default while the tab is not selected.
        BindingOperations.ClearBinding(filesView, SCControlContainerBase.SCQueryParameterProperty);
      }
      else
      {
        SCControl.SetBinding(filesView,
                             SCControlContainerBase.SCQueryParameterProperty,
                             this,
                             c => c.SCStorageLocation.ID);
      }
    }

    /// <summary>
    /// Ignores both values and reads SCFilesTabIsSelected again, which already holds the new value
    /// when this callback runs.
    /// </summary>
    protected void SCOnFileTabIsActiveChanged(ApplicationEvent evt, Boolean oldValue, Boolean newValue)
    {
      UpdateFilesViewQueryParameter();
    }

    protected override void SCOnApplyTemplate(ApplicationEvent evt)
    {
      base.SCOnApplyTemplate(evt);

      // The description group is collapsed when the plain description is null, empty or only
      // whitespace, such as three spaces.
      var groupDescription = (SCGroupBox) GetTemplateChild(PART_GrpDescription);
      // storloc description binding
      SCControl.SetBindingWithConversion(groupDescription,
                                         VisibilityProperty,
                                         this,
                                         c => c.SCStorageLocation.DescriptionPlain,
                                         desc => String.IsNullOrWhiteSpace(desc)
                                                   ? Visibility.Collapsed
                                                   : Visibility.Visible);

      // is orphan label binding
      var isOrphanLabel = (SCTextBlock) GetTemplateChild(PART_TblStorlocIsOrphan);
      // Collapsed rather than Hidden, so the label takes no layout space when the location is not
      // orphaned.
      SCControl.SetBindingWithConversion(isOrphanLabel,
                                         VisibilityProperty,
                                         this,
                                         c => c.SCStorageLocation.IsOrphan,
                                         b => b ? Visibility.Visible : Visibility.Collapsed);

      // orphan hyperlink binding
      var orphanStorlocLink = (SCHyperlinkControl) GetTemplateChild(PART_HlOrphanStorLoc);
      // Uses the same IsOrphan condition as the label above, so the link appears together with it.
      orphanStorlocLink.SCCommandName = DocMgmtCmdNames.CMD_NAV_STORLOC_ORPHAN;
      SCControl.SetBindingWithConversion(orphanStorlocLink,
                                         VisibilityProperty,
                                         this,
                                         c => c.SCStorageLocation.IsOrphan,
                                         b => b ? Visibility.Visible : Visibility.Collapsed);

      // counter bindings
      var tbCount = (SCTextBlockFormattedInt) GetTemplateChild(PART_TxtCountAllFiles);
      var tbCountEval = (SCTextBlockFormattedInt) GetTemplateChild(PART_TxtCountEvalAllFiles);
      var tbCountUnAssigned = (SCTextBlockFormattedInt) GetTemplateChild(PART_TxtCountAllUnassignedFiles);
      var tbCountUnAssignedEval = (SCTextBlockFormattedInt) GetTemplateChild(PART_TxtCountEvalAllUnassignedFiles);
      
      // All four counters read totals from the storage location's root directory.
      tbCount.SCBindValue(this, c => c.SCStorageLocation.RootDirectory.CountAllFiles);
      tbCountEval.SCBindValue(this, c => c.SCStorageLocation.RootDirectory.CountEvalIncludedAllFiles);
      tbCountUnAssigned.SCBindValue(this, c => c.SCStorageLocation.RootDirectory.CountUnassignedAllFiles);
      tbCountUnAssignedEval.SCBindValue(this, c => c.SCStorageLocation.RootDirectory.CountEvalUnassignedIncludedAllFiles);

      // All four counters, and the duration below, use the same grouped whole-number format.
      tbCount.SCFormat = COUNT_FORAMT;
      tbCountEval.SCFormat = COUNT_FORAMT;
      tbCountUnAssigned.SCFormat = COUNT_FORAMT;
      tbCountUnAssignedEval.SCFormat = COUNT_FORAMT;

      // orphan warning
      var groupWarning = (SCGroupBox) GetTemplateChild(PART_GrpWarning);
      // Shown only when the orphan document count is above zero; a count of zero or less collapses
      // the whole warning group.
      SCControl.SetBindingWithConversion(groupWarning,
                                         VisibilityProperty,
                                         this,
                                         c => c.SCStorageLocation.NumOrphanDocuments,
                                         count => count > 0 ? Visibility.Visible : Visibility.Collapsed);
      // orphan document binding
      var orphanText = (SCTextBlock) GetTemplateChild(PART_MsgOrphanDocuments);
      // The text is a message object, not a string; binderOrphanText builds it from the orphan
      // document count.
      binderOrphanText.SetBinding(orphanText,
                                  SCTextBlock.SCTextProperty,
                                  this);
      var orphanDocsLink = (SCHyperlinkControl) GetTemplateChild(PART_HlOrphanDocument);
      orphanDocsLink.SCCommandName = DocMgmtCmdNames.CMD_NAV_ORPHAN_DOCS;

      // start date of selected doc binding
      var tbFilesStartDate = (SCTextBlockFormattedDateTime) GetTemplateChild(PART_TxtFilesStartDate);
      // The start date is treated as local time and shown as a localized date. The last evaluation
      // below is marked as UTC and shown with both date and time.
      tbFilesStartDate.SCIsUtc = false;
      tbFilesStartDate.SCFormat = DateTimeFormatType.DateLocalized;
      SCControl.SetBinding(tbFilesStartDate,
                           SCTextBlockFormattedDateTime.SCValueProperty,
                           this,
                           c => c.SCStorageLocation.DateStartDocument);

      var tbLastExecution = (SCTextBlockFormattedDateTime) GetTemplateChild(PART_TxtDateLastEval);
      tbLastExecution.SCIsUtc = true;
      tbLastExecution.SCFormat = DateTimeFormatType.LocalizedShortDateAndTime;
      SCControl.SetBinding(tbLastExecution,
                           SCTextBlockFormattedDateTime.SCValueProperty,
                           this,
                           c => c.SCStorageLocation.DateLastEval);

      // eval duration binding
      var tbEvalDuration = (SCTextBlockFormattedInt) GetTemplateChild(PART_TxtDurationLastEval);
      // Shows rounded seconds. For example, a duration of 3725.4 seconds rounds to 3725 and is
      // shown as 3,725 under a culture that groups with commas.
      binderEvalDuration.SetBinding(tbEvalDuration,
                                    SCTextBlockFormattedInt.SCValueProperty,
                                    this);
      tbEvalDuration.SCFormat = COUNT_FORAMT;

      // show only selected filetypes checkbox binding
      var chkShowOnlySelected = (SCCheckBox) GetTemplateChild(PART_ChkShowOnlySelected);
      // Two-way, so ticking the checkbox writes SCShowOnlySelectedFileTypes, which in turn feeds
      // the filter bound below.
      SCControl.SetBinding(chkShowOnlySelected,
                           ToggleButton.IsCheckedProperty,
                           this,
                           c => c.SCShowOnlySelectedFileTypes,
                           BindingMode.TwoWay);

      // filetype table binding
      var tbFileTypes = (SCEntityTableViewer) GetTemplateChild(PART_TblFileTypes);
      // The table lists FileTypes without editing and asks the filter which rows to show.
      tbFileTypes.SCListType = ListType.NonEditable;
      tbFileTypes.SCCustomFilter = filter;
      SCControl.SetBinding(tbFileTypes,
                           SCEntityTableViewer.SCListViewModelProperty,
                           this,
                           c => c.SCStorageLocation.FileTypes);
      // Each toggle of the checkbox reaches the filter through this binding and raises its Changed
      // event.
      SCControl.SetBinding(filter,
                           TableViewFilter.SCShowOnlySelectedProperty,
                           this,
                           c => c.SCShowOnlySelectedFileTypes);

      // files view binding
      var filesTab = (SCTabItem) GetTemplateChild(PART_TiFiles);
      // OneWayToSource makes the tab's IsSelected flow into SCFilesTabIsSelected and never back,
      // so selecting the tab triggers the query update through the property callback.
      SCControl.SetBinding(filesTab,
                           TabItem.IsSelectedProperty,
                           this,
                           c => c.SCFilesTabIsSelected,
                           BindingMode.OneWayToSource);
      filesView = (SCStorageLocationFilesViewContainer) GetTemplateChild(PART_FilesView);
      filesView.SCControlContractName = "10204";
      // Needed once here because the binding above can fire the tab callback while filesView is
      // still null, and the tab state may not change again afterwards.
      UpdateFilesViewQueryParameter();
    }

    /// <summary>Gets or sets the SCShowOnlySelectedFileTypes property.</summary>
    public Boolean SCShowOnlySelectedFileTypes
    {
      get { return (Boolean) GetValue(SCShowOnlySelectedFileTypesProperty); }
      set { SetValue(SCShowOnlySelectedFileTypesProperty, value); }
    }

    /// <summary>Gets or sets the SCFilesTabIsSelected property.</summary>
    public Boolean SCFilesTabIsSelected
    {
      get { return (Boolean) GetValue(SCFilesTabIsSelectedProperty); }
      set { SetValue(SCFilesTabIsSelectedProperty, value); }
    }

    /*===================================================*/
    private class TableViewFilter : DependencyObject,
                                    ITableViewerItemFilter
    {
      // static members
      private static readonly Type ThisClass;
      public static DependencyProperty SCShowOnlySelectedProperty;

      // events
      public event EventHandler<EventArgs> Changed;

      /// <summary>
      /// Copies the handler to a local before the null check, so an unsubscribe between the check
      /// and the call cannot cause a null reference.
      /// </summary>
      protected void OnChanged()
      {
        var changedHandler = Changed;
        if (changedHandler != null) changedHandler(this, new EventArgs());
      }

      /// <summary>
      /// Items that are not file-type view models are always hidden. With the flag off every file
      /// type is shown; with it on, only those whose ShallBeEvaluated is true are shown.
      /// </summary>
      public bool IsVisible(object item)
      {
        var fileTypeViewModel = item as IStorageLocation_FileTypeViewModel;
        if (fileTypeViewModel == null) return false;

        if (!SCShowOnlySelected) return true;
        return fileTypeViewModel.ShallBeEvaluated;
      }

      // dependency property wrapper
      public bool SCShowOnlySelected
      {
        get { return (Boolean) GetValue(SCShowOnlySelectedProperty); }
        set { SetValue(SCShowOnlySelectedProperty, value); }
      }

      static TableViewFilter()
      {
        ThisClass = typeof (TableViewFilter);

        // The default is false. Every change of the value calls OnChanged, which raises Changed
        // for its subscribers.
        SCShowOnlySelectedProperty = DependencyProperty.Register(@"SCShowOnlySelected",
                                                                 typeof (Boolean), ThisClass,
                                                                 new FrameworkPropertyMetadata
                                                                   {
                                                                     PropertyChangedCallback =
                                                                       (sender, args) =>
                                                                       SCControl.OnSCPropertyChanged
                                                                       <TableViewFilter, Boolean>(sender, args,
                                                                                                  (c, ov, nv) =>
                                                                                                  c.OnChanged())
                                                                   }
        );
      }
    }
  }
}
