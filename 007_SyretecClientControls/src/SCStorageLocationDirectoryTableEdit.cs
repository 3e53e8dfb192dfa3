/*
 * Provides a WPF data-grid control for editing storage location directory rows, where each row
 * carries five references: organization, person, keyword, category and document kind. A
 * double-click or an entity drop on one of those five columns is traced from the event's original
 * source up to its DataGridCell. The cell's column, compared by reference with the stored column
 * fields, picks which reference is changed. A double-click applies the table view model's edit
 * mode for that column, while a drop writes the dropped ID directly. A nested filter object
 * decides row visibility from four bool flags and an optional text filter and raises Changed
 * whenever any of them changes. Cell styles built here colour a cell by that reference's change
 * type unless the cell is selected.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

using Syretec.Client.Com.Com2DB.Generated;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public partial class SCStorageLocationDirectoryTableEdit : Control
    {
        #region set's up the named template parts

        /// <summary>
        /// Template part names, kept as public constants so code and template can share the same
        /// strings; the spelling, including "Exclueded", is part of the name and has to be matched
        /// exactly.
        /// </summary>
        public const string PART_DeFrame = "PART_DeFrame";
        public const string PART_HlStorLocDir = "PART_HlStorLocDir";

        public const string PART_DgTableEdit = "PART_DgTableEdit";

        public const string PART_ChkShowExclueded = "PART_ChkShowExclueded";
        public const string PART_ChkShowWithoutUnassigned = "PART_ChkShowWithoutUnassigned";

        public const string PART_ChkShowOnlyDirsWithChanges = "PART_ChkShowOnlyDirsWithChanges";
        public const string PART_ChkShowOnlyDirsWithEntryCreation = "PART_ChkShowOnlyDirsWithEntryCreation";

        public const string PART_DirNameSearch = "PART_DirNameSearch";

        public const string PART_ColDirName = "PART_ColDirName";

        public const string PART_ColOrganization = "PART_ColOrganization";
        public const string PART_CboOrganizationEditMode = "PART_CboOrganizationEditMode";
        public const string PART_CboOrganizations = "PART_CboOrganizations";

        public const string PART_ColPerson = "PART_ColPerson";
        public const string PART_CboPersonEditMode = "PART_CboPersonEditMode";
        public const string PART_CboPersons = "PART_CboPersons";

        public const string PART_ColKeyWord = "PART_ColKeyWord";
        public const string PART_CboKeyWordEditMode = "PART_CboKeyWordEditMode";
        public const string PART_CboKeyWords = "PART_CboKeyWords";

        public const string PART_ColCategory = "PART_ColCategory";
        public const string PART_CboCategoryEditMode = "PART_CboCategoryEditMode";
        public const string PART_CboCategories = "PART_CboCategories";

        public const string PART_ColDocumentKind = "PART_ColDocumentKind";
        public const string PART_CboDocumentKindEditMode = "PART_CboDocumentKindEditMode";
        public const string PART_CboDocumentKinds = "PART_CboDocumentKinds";

        /// <summary>
        /// One show-column checkbox name for each of the five reference columns, in the same order
        /// as the column names above.
        /// </summary>
        public const string PART_ChkShowColOrganization = "PART_ChkShowColOrganization";
        public const string PART_ChkShowColPerson = "PART_ChkShowColPerson";
        public const string PART_ChkShowColKeyWord = "PART_ChkShowColKeyWord";
        public const string PART_ChkShowColCategory = "PART_ChkShowColCategory";
        public const string PART_ChkShowColDocumentKind = "PART_ChkShowColDocumentKind";

        #endregion  

        #region new Column Handling

        /// <summary>
        /// Walks up the visual tree until it meets a DataGridCell and returns null once the root is
        /// passed. For example, a click on a TextBlock inside a cell goes from the TextBlock to its
        /// ContentPresenter and then to the DataGridCell, which is returned.
        /// </summary>
        private static System.Windows.Controls.DataGridCell? GetDataGridCell(System.Windows.DependencyObject? input)
        {
            if (input == null)
                return null;
            System.Windows.Controls.DataGridCell? DataGridCell = input as System.Windows.Controls.DataGridCell;
            if (DataGridCell == null)
                return GetDataGridCell(System.Windows.Media.VisualTreeHelper.GetParent(input));
            return DataGridCell;
        }

        /// <summary>
        /// Looks the display name up through the organization name mapper, then sets ID and name
        /// together on the row's reference so both stay consistent. SCTableEdit has to be set when
        /// this runs, since it is dereferenced directly.
        /// </summary>
        private void SetOrganizationById(StorageLocationDirectoryRowEditViewModel rowVm, Int64 organizationId)
        {
            string value = this.SCTableEdit.OrganisationNameIdMapper.GetName(organizationId);
            rowVm.Organization.SetTargetEntity
            (
                organizationId,
                value
            );
        }

        /// <summary>
        /// Same pattern as SetOrganizationById, using the person name mapper and the row's Person
        /// reference.
        /// </summary>
        private void SetPersonById(StorageLocationDirectoryRowEditViewModel rowVm, Int64 personId)
        {
            string value = this.SCTableEdit.PersonNameIdMapper.GetName(personId);
            rowVm.Person.SetTargetEntity
            (
                personId,
                value
            );
        }

        /// <summary>
        /// Same pattern as SetOrganizationById, using the keyword name mapper and the row's KeyWord
        /// reference.
        /// </summary>
        private void SetKeyWordById(StorageLocationDirectoryRowEditViewModel rowVm, Int64 keyWordId)
        {
            string value = this.SCTableEdit.KeyWordNameIdMapper.GetName(keyWordId);
            rowVm.KeyWord.SetTargetEntity
            (
                keyWordId,
                value
            );
        }

        /// <summary>
        /// Same pattern as SetOrganizationById, using the category name mapper and the row's
        /// Category reference.
        /// </summary>
        private void SetCategoryById(StorageLocationDirectoryRowEditViewModel rowVm, Int64 categoryId)
        {
            string value = this.SCTableEdit.CategoryNameIdMapper.GetName(categoryId);
            rowVm.Category.SetTargetEntity
            (
                categoryId,
                value
            );
        }

        /// <summary>
        /// Same pattern as SetOrganizationById, using the document kind name mapper and the row's
        /// DocumentKind reference.
        /// </summary>
        private void SetDocumentKindById(StorageLocationDirectoryRowEditViewModel rowVm, Int64 documentKindId)
        {
            string value = this.SCTableEdit.DocumentKindNameIdMapper.GetName(documentKindId);
            rowVm.DocumentKind.SetTargetEntity
            (
                documentKindId,
                value
            );
        }

        /// <summary>
        /// Applies the organization edit mode to one row. LastReference copies the view model's
        /// current OrganizationID, for example 42 becomes the row's target with the mapped name. If
        /// that ID is null, the row is left as it is. PropagateNull clears the row's reference, and
        /// any other mode does nothing.
        /// </summary>
        private void EvaluateOrganizationCellDoubleClick(StorageLocationDirectoryRowEditViewModel rowVm)
        {
            switch (this.SCTableEdit.OrganizationEditMode)
            {
                case EntityPropertyEditMode.LastReference:
                    if (this.SCTableEdit.OrganizationID != null)
                    {
                        SetOrganizationById(rowVm, (Int64) this.SCTableEdit.OrganizationID);
                    }
                    break;
                case EntityPropertyEditMode.PropagateNull:
                        rowVm.Organization.ClearTargetEntity();
                    break;
            }
        }

        /// <summary>
        /// Same rules as the organization case, driven by PersonEditMode and PersonID.
        /// </summary>
        private void EvaluatePersonCellDoubleClick(StorageLocationDirectoryRowEditViewModel rowVm)
        {
            switch (this.SCTableEdit.PersonEditMode)
            {
                case EntityPropertyEditMode.LastReference:
                    if (this.SCTableEdit.PersonID != null)
                    {
                        SetPersonById(rowVm, (Int64) this.SCTableEdit.PersonID);
                    }
                    break;
                case EntityPropertyEditMode.PropagateNull:
                        rowVm.Person.ClearTargetEntity();
                    break;
            }
        }

        /// <summary>
        /// Same rules as the organization case, driven by KeyWordEditMode and KeyWordID.
        /// </summary>
        private void EvaluateKeyWordCellDoubleClick(StorageLocationDirectoryRowEditViewModel rowVm)
        {
            switch (this.SCTableEdit.KeyWordEditMode)
            {
                case EntityPropertyEditMode.LastReference:
                    if (this.SCTableEdit.KeyWordID != null)
                    {
                        SetKeyWordById(rowVm, (Int64) this.SCTableEdit.KeyWordID);
                    }
                    break;
                case EntityPropertyEditMode.PropagateNull:
                    rowVm.KeyWord.ClearTargetEntity();
                    break;
            }
        }
        
        /// <summary>
        /// Same rules as the organization case, driven by CategoryEditMode and CategoryID.
        /// </summary>
        private void EvaludatCategoryCellDoubleClick(StorageLocationDirectoryRowEditViewModel rowVm)
        {
            switch (this.SCTableEdit.CategoryEditMode)
            {
                case EntityPropertyEditMode.LastReference:
                    if (this.SCTableEdit.CategoryID != null)
                    {
                        SetCategoryById(rowVm, (Int64) this.SCTableEdit.CategoryID);
                    }
                    break;
                case EntityPropertyEditMode.PropagateNull:
                    rowVm.Category.ClearTargetEntity();
                    break;
            }
        }

        /// <summary>
        /// Same rules as the organization case, driven by DocumentKindEditMode and DocumentKindID.
        /// </summary>
        private void EvaluateDocumentKindCellDoubleClick(StorageLocationDirectoryRowEditViewModel rowVm)
        {
            switch (this.SCTableEdit.DocumentKindEditMode)
            {
                case EntityPropertyEditMode.LastReference:
                    if (this.SCTableEdit.DocumentKindID != null)
                    {
                        SetDocumentKindById(rowVm, (Int64) this.SCTableEdit.DocumentKindID);
                    }
                    break;
                case EntityPropertyEditMode.PropagateNull:
                    rowVm.DocumentKind.ClearTargetEntity();
                    break;
            }
        }

        /// <summary>
        /// Double-click handler for grid cells. Only cells whose row data is a
        /// StorageLocationDirectoryRowEditViewModel and whose column is one of the five reference
        /// columns react. Any other column, such as the directory name, is ignored.
        /// </summary>
        private void DataGridCell_MouseDoubleClick(object sender, RoutedEventArgs args)
        {
            // OriginalSource is the innermost element that was hit, whereas sender is the element
            // the handler is attached to, so the cell has to be found by walking up from
            // OriginalSource.
            System.Windows.Controls.DataGridCell? dataGridCell = GetDataGridCell(args.OriginalSource as System.Windows.DependencyObject);
            if (dataGridCell != null)
            {
                StorageLocationDirectoryRowEditViewModel? rowVm = dataGridCell.DataContext as StorageLocationDirectoryRowEditViewModel;
                if (rowVm != null)
                {
                    // The columns are compared by reference with the stored column fields. While a
                    // field is null, its branch cannot match a cell that has a column, and the
                    // first match returns.
                    if (dataGridCell.Column == colOrganization)
                    {
                        EvaluateOrganizationCellDoubleClick(rowVm);
                        return;
                    }
                    if (dataGridCell.Column == colPerson)
                    {
                        EvaluatePersonCellDoubleClick(rowVm);
                        return;
                    }
                    if (dataGridCell.Column == colKeyWord)
                    {
                        EvaluateKeyWordCellDoubleClick(rowVm);
                        return;
                    }
                    if (dataGridCell.Column == colCategory)
                    {
                        EvaludatCategoryCellDoubleClick(rowVm);
                        return;
                    }
                    if (dataGridCell.Column == colDocumentKind)
                    {
                        EvaluateDocumentKindCellDoubleClick(rowVm);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Drop handler for entities dragged onto a cell. Unlike the double-click path, no edit
        /// mode is consulted: the dropped entity's ID is written straight to the reference of the
        /// column under the cursor. Events that are not EntityDropEventArgs are ignored.
        /// </summary>
        private void SCEntityDropTarget_Drop(object sender, RoutedEventArgs args)
        {
            System.Windows.Controls.DataGridCell? dataGridCell = GetDataGridCell(args.OriginalSource as System.Windows.DependencyObject);
            if (dataGridCell != null)
            {
                StorageLocationDirectoryRowEditViewModel? rowVm = dataGridCell.DataContext as StorageLocationDirectoryRowEditViewModel;
                if (rowVm != null)
                {
                    EntityDropEventArgs? dropArgs = args as EntityDropEventArgs;
                    if (dropArgs != null)
                    {
                        if (dataGridCell.Column == colOrganization)
                        {
                            SetOrganizationById(rowVm, dropArgs.Data.ID);
                            return;
                        }
                        if (dataGridCell.Column == colPerson)
                        {
                            SetPersonById(rowVm, dropArgs.Data.ID);
                            return;
                        }
                        if (dataGridCell.Column == colKeyWord)
                        {
                            SetKeyWordById(rowVm, dropArgs.Data.ID);
                            return;
                        }
                        if (dataGridCell.Column == colCategory)
                        {
                            SetCategoryById(rowVm, dropArgs.Data.ID);
                            return;
                        }
                        if (dataGridCell.Column == colDocumentKind)
                        {
                            SetDocumentKindById(rowVm, dropArgs.Data.ID);
                            return;
                        }
                    }
                }
            }
        }

        #endregion


        #region table viewmodel dependency property

        /// <summary>
        /// Owner type shared by the SCTableEdit dependency property, the default style key and the
        /// template hook.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryTableEdit);

        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs when the
        /// view model is replaced.
        /// </summary>
        public static readonly DependencyProperty SCTableEditProperty =
            DependencyProperty.Register
            (
                "SCTableEdit",
                typeof(StorageLocationDirectoryTableEditViewModel),
                ThisClass
            );
        /// <summary>
        /// Table view model that supplies the name mappers, the per-column edit modes and the
        /// current IDs read by the double-click and drop paths.
        /// </summary>
        public StorageLocationDirectoryTableEditViewModel? SCTableEdit
        {
            get { return (StorageLocationDirectoryTableEditViewModel?)GetValue(SCTableEditProperty); }
            set { SetValue(SCTableEditProperty, value); }
        }

        #endregion table viewmodel dependency property

        #region control's items

        private readonly SCListCollectionViewSource lcvs = new SCListCollectionViewSource();

        /// <summary>
        /// The grid is dereferenced with the null-forgiving operator in the focus handler, so it
        /// has to be assigned before that handler can fire.
        /// </summary>
        private DRABETRODataGrid? tableEdit;
        /// <summary>
        /// Column fields used only for reference comparison against DataGridCell.Column in the
        /// double-click and drop handlers.
        /// </summary>
        private DRABETRODataGridTextColumn? colOrganization;
        private DRABETRODataGridTextColumn? colPerson;
        private DRABETRODataGridTextColumn? colKeyWord;
        private DRABETRODataGridTextColumn? colCategory;
        private DRABETRODataGridTextColumn? colDocumentKind;

        #endregion control's items

        #region control's defaultstyle

        /// <summary>
        /// Overrides the default style key so WPF looks up the theme style registered for this
        /// control type instead of the one for Control.
        /// </summary>
        static SCStorageLocationDirectoryTableEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// When keyboard focus leaves the grid and all its descendants, any cell or row still in
        /// edit mode is committed, so typed values are not left pending.
        /// </summary>
        private void TableEdit_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!tableEdit!.IsKeyboardFocusWithin)
            {
                tableEdit.CommitEdit();
            }
        }

        #endregion control's defaultstyle

        #region item filter

        /// <summary>
        /// One filter instance per control, holding the visibility flags for this grid's rows.
        /// </summary>
        private readonly TableViewerFilter filter = new TableViewerFilter();

        /// <summary>
        /// Derives from DependencyObject so its four flags can be binding targets. Each flag change
        /// and each text filter change raises Changed, so a listener can re-evaluate IsVisible for
        /// all rows.
        /// </summary>
        private class TableViewerFilter : DependencyObject, ITableViewerItemFilter
        {
            private static readonly Type ThisClass = typeof(TableViewerFilter);

            /// <summary>
            /// Optional text filter. While it is null, the directory name check in IsVisible is
            /// skipped.
            /// </summary>
            private ITextFilter? textFilter;

            private void TextFilter_FilterChanged(object? sender, EventArgs e)
            {
                SCOnChanged();
            }

            /// <summary>
            /// Single place that raises Changed; it is used by all four flag callbacks and by the
            /// text filter subscription.
            /// </summary>
            protected void SCOnChanged()
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }

            /// <summary>
            /// The rules are applied in order and a row is hidden as soon as one fails; anything
            /// that is not a row view model is hidden. With all flags false, a row must have no
            /// exclusion and a non-zero CountEvalUnassignedIncludedAllFiles to stay visible.
            /// </summary>
            public bool IsVisible(object item)
            { 
                StorageLocationDirectoryRowEditViewModel? rowVm = item as StorageLocationDirectoryRowEditViewModel;
                if (rowVm == null)
                    return false;
                // Excluded directories are hidden unless SCShowExcludedDirs is true; any Exclusion
                // other than None counts as excluded.
                if (this.SCShowExcludedDirs == false && rowVm.Directory.Exclusion != ExclusionType.None)
                    return false;
                // The count checked depends on SCShowExcludedDirs. For example, with both flags
                // false, a row whose CountEvalUnassignedIncludedAllFiles is 0 is hidden even if
                // CountEvalUnassignedAllFiles is 5.
                if (this.SCShowDirsWihtoutUnassignedFiles == false && this.SCShowExcludedDirs == false && rowVm.Directory.CountEvalUnassignedIncludedAllFiles == 0)
                    return false;
                // When excluded directories are shown, CountEvalUnassignedAllFiles decides
                // instead, so the row from the previous example would stay visible.
                if (this.SCShowDirsWihtoutUnassignedFiles == false && this.SCShowExcludedDirs == true && rowVm.Directory.CountEvalUnassignedAllFiles == 0)
                    return false;
                // Changes-only mode hides a row only when all five references are Unchanged; a
                // single Add or Modify on any of them keeps it.
                if
                    (
                        this.SCShowOnlyDirsWithChanges == true
                        &&
                        (
                            rowVm.Organization.ChangeType == ReferencePropertyChangeType.Unchanged
                            &&
                            rowVm.Person.ChangeType == ReferencePropertyChangeType.Unchanged
                            &&
                            rowVm.KeyWord.ChangeType == ReferencePropertyChangeType.Unchanged
                            &&
                            rowVm.Category.ChangeType == ReferencePropertyChangeType.Unchanged
                            &&
                            rowVm.DocumentKind.ChangeType == ReferencePropertyChangeType.Unchanged
                        )
                    )
                {
                    return false;
                }
                // Entry-creation mode needs at least one of the five references to be Add, and
                // Modify alone is not enough. Both modes can be on at once, and then both must
                // pass.
                if
                    (
                        this.SCShowOnlyDirsWithEntryCreation == true
                        &&
                        (
                            rowVm.Organization.ChangeType != ReferencePropertyChangeType.Add
                            &&
                            rowVm.Person.ChangeType != ReferencePropertyChangeType.Add
                            &&
                            rowVm.KeyWord.ChangeType != ReferencePropertyChangeType.Add
                            &&
                            rowVm.Category.ChangeType != ReferencePropertyChangeType.Add
                            &&
                            rowVm.DocumentKind.ChangeType != ReferencePropertyChangeType.Add
                        )
                    )
                {
                    return false;
                }
                // The text filter is matched against the directory's FileName.
                if (this.textFilter != null && textFilter.IsSelected(rowVm.Directory.FileName) == false)
                    return false;
                return true;
            }

            /// <summary>
            /// Detaches the previous filter before attaching the new one, so only the current
            /// filter can raise Changed. Passing the same filter again leaves exactly one
            /// subscription. Swapping the filter does not raise Changed itself.
            /// </summary>
            public void SCSetTextFilter(ITextFilter textFilter)
            {
                if (this.textFilter != null)
                {
                    this.textFilter.FilterChanged -= TextFilter_FilterChanged;
                }
                this.textFilter = textFilter;
                textFilter.FilterChanged += TextFilter_FilterChanged;
            }

            /// <summary>
            /// Raised without data; listeners are expected to query IsVisible again.
            /// </summary>
            public event EventHandler<EventArgs>? Changed;

            #region table filter: showExcludedDirs

            /// <summary>
            /// Bool dependency property with no explicit default, so it starts false. The callback
            /// runs only when the value actually changes and then raises Changed.
            /// </summary>
            public static readonly DependencyProperty SCShowExcludedDirsProperty =
                DependencyProperty.Register
                (
                    "SCShowExcludedDirs",
                    typeof(bool),
                    ThisClass,
                    new FrameworkPropertyMetadata()
                    {
                        PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
                        {
                            if (sender is TableViewerFilter tableViewerFilter)
                                tableViewerFilter.SCOnChanged();
                        }
                    }
                );
            public bool SCShowExcludedDirs
            {
                get { return (bool)GetValue(SCShowExcludedDirsProperty); }
                set { SetValue(SCShowExcludedDirsProperty, value); }
            }

            #endregion table filter: showExcludedDirs

            #region table filter: showDirsWihtoutUnassignedFiles

            /// <summary>
            /// Same pattern as SCShowExcludedDirs; it starts false, so by default directories whose
            /// relevant unassigned-file count is 0 are hidden.
            /// </summary>
            public static readonly DependencyProperty SCShowDirsWihtoutUnassignedFilesProperty =
                DependencyProperty.Register
                (
                    "SCShowDirsWihtoutUnassignedFiles",
                    typeof(bool),
                    ThisClass,
                    new FrameworkPropertyMetadata()
                    {
                        PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
                        {
                            if (sender is TableViewerFilter tableViewerFilter)
                                tableViewerFilter.SCOnChanged();
                        }
                    }
                );
            public bool SCShowDirsWihtoutUnassignedFiles
            {
                get { return (bool)GetValue(SCShowDirsWihtoutUnassignedFilesProperty); }
                set { SetValue(SCShowDirsWihtoutUnassignedFilesProperty, value); }
            }

            #endregion table filter: showDirsWihtoutUnassignedFiles

            #region table filter: showOnlyDirsWithChanges

            /// <summary>
            /// Same pattern as SCShowExcludedDirs; when true, rows with all five references
            /// Unchanged are hidden.
            /// </summary>
            public static readonly DependencyProperty SCShowOnlyDirsWithChangesProperty =
                DependencyProperty.Register
                (
                    "SCShowOnlyDirsWithChanges",
                    typeof(bool),
                    ThisClass,
                    new FrameworkPropertyMetadata()
                    {
                        PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
                        {
                            if (sender is TableViewerFilter tableViewerFilter)
                                tableViewerFilter.SCOnChanged();
                        }
                    }
                );
            public bool SCShowOnlyDirsWithChanges
            {
                get { return (bool)GetValue(SCShowOnlyDirsWithChangesProperty); }
                set { SetValue(SCShowOnlyDirsWithChangesProperty, value); }
            }

            #endregion table filter: showOnlyDirsWithChanges

            #region table filter: showOnlyDirsWithEntryCreation

            /// <summary>
            /// Same pattern as SCShowExcludedDirs; when true, only rows with at least one Add
            /// reference remain.
            /// </summary>
            public static readonly DependencyProperty SCShowOnlyDirsWithEntryCreationProperty =
                DependencyProperty.Register
                (
                    "SCShowOnlyDirsWithEntryCreation",
                    typeof(bool),
                    ThisClass,
                    new FrameworkPropertyMetadata()
                    {
                        PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
                        {
                            if (sender is TableViewerFilter tableViewerFilter)
                                tableViewerFilter.SCOnChanged();
                        }
                    }
                );
            public bool SCShowOnlyDirsWithEntryCreation
            {
                get { return (bool)GetValue(SCShowOnlyDirsWithEntryCreationProperty); }
                set { SetValue(SCShowOnlyDirsWithEntryCreationProperty, value); }
            }

            #endregion table filter: showOnlyDirsWithEntryCreation
        }

        #endregion item filter

        #region possible value dependency properties

        /// <summary>
        /// Builds a trigger whose two conditions must both hold: the row's change type at
        /// changeTypePath equals changeType, and the cell itself is not selected. Only then is the
        /// background set, so selected cells keep the selection colouring.
        /// </summary>
        private static System.Windows.TriggerBase CreateCellStylTrigger(string changeTypePath, ReferencePropertyChangeType changeType, System.Windows.Media.Brush cellBackground)
        {
            MultiDataTrigger mdt = new MultiDataTrigger();
            mdt.Conditions.Add(new Condition(new Binding(changeTypePath), changeType));
            // RelativeSource Self makes IsSelected refer to the styled DataGridCell, not to the
            // row data that the first condition binds to.
            mdt.Conditions.Add(new Condition(new Binding("IsSelected") { RelativeSource = new RelativeSource(RelativeSourceMode.Self)}, false));
            mdt.Setters.Add(new Setter(DataGridCell.BackgroundProperty, cellBackground));
            return mdt;
        }

        /// <summary>
        /// Builds a per-column cell style based on the entity-drop cell style, so drop behaviour is
        /// inherited. It adds a background for Add and one for Modify, while Unchanged cells keep
        /// the base background. The selector is an expression, not a string, so a renamed property
        /// breaks the build instead of the binding.
        /// </summary>
        private Style CreateCellStyle(
            Expression<Func<StorageLocationDirectoryRowEditViewModel, ReferencePropertyChangeType>> changeTypeSelector)
        {
            // FindResource throws if a key cannot be found, so the resources have to be reachable
            // from this control when the style is built.
            Style baseStyle = (Style) this.FindResource(DocMgmtStyleKeys.DataGridCellEntityDrop);
            Brush greenBrush = (Brush) this.FindResource(StandardBrushKeys.ReferenceChangedNew);
            Brush redBrush = (Brush) this.FindResource(StandardBrushKeys.ReferenceChangedExisting);

            // Turns the selector into the binding path used by both triggers, relative to the
            // cell's DataContext, which is the row view model.
            string changeTypePath = TypeInfo.GetMemberPath<StorageLocationDirectoryRowEditViewModel, ReferencePropertyChangeType>(changeTypeSelector);
            Style resultStyle =
                new Style()
                {
                    TargetType = typeof(DataGridCell),
                    BasedOn = baseStyle
                };

            // The brush under ReferenceChangedNew marks Add, and the brush under
            // ReferenceChangedExisting marks Modify.
            resultStyle.Triggers.Add(CreateCellStylTrigger(changeTypePath, ReferencePropertyChangeType.Add, greenBrush));
            resultStyle.Triggers.Add(CreateCellStylTrigger(changeTypePath, ReferencePropertyChangeType.Modify, redBrush));

            return resultStyle;
        }

        public SCStorageLocationDirectoryTableEdit()
            : base()
        {
        }
        /// <summary>
        /// Hands template application to SCControl.OnApplyTemplate together with the tracer, this
        /// instance, the owner type and the SCOnApplyTemplate callback.
        /// </summary>
        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
        #endregion
    }
}
