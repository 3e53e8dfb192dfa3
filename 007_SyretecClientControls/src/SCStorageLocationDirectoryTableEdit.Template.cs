/*
 * Connects the template parts of the directory table editor to its rows and its filter. The source
 * lcvs tracks SCTableEdit.DirectoryRows, and its SCListView becomes the grid's items. The
 * reference columns are looked up by header or appended, and each one hides when its show check
 * box is cleared. The filter check boxes write to the filter's properties. Filter_Changed puts the
 * filter's IsVisible test onto the current view, once at setup and again on every Changed event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Syretec.Client.Binders;

using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Template half of the table editor of the directories of a storage location: the grid shows the
    /// rows of SCTableEdit.DirectoryRows that pass the filter; the check boxes switch the filter and
    /// the visibility of the reference columns; a double click or a dropped entity sets the cell.
    /// </summary>
    public partial class SCStorageLocationDirectoryTableEdit
    {
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // A null sort, applied to the existing view by SCBindProperties and skipped for later
            // views, keeps the rows in the order of the view model's list.
            lcvs.SCCustomSort = null;
            SCControl.SetBinding(lcvs, SCListCollectionViewSource.SCListViewModelProperty, this, c => c.SCTableEdit.DirectoryRows);
            lcvs.SCBindProperties();

            tableEdit = this.GetTemplateChild<DRABETRODataGrid>(PART_DgTableEdit);
            if (tableEdit != null)
            {
                tableEdit.AutoGenerateColumns = false;
                // The binding is by name to SCListView, so the grid switches to each new view that
                // lcvs makes for a new row list.
                BindingOperations.SetBinding(tableEdit, ItemsControl.ItemsSourceProperty, new Binding(nameof(SCListCollectionViewSource.SCListView)) { Source = lcvs });
                tableEdit.IsKeyboardFocusWithinChanged += TableEdit_IsKeyboardFocusWithinChanged;
                // These are registered as routed handlers on the grid, so a double click or a drop
                // on any cell reaches them.
                tableEdit.AddHandler(Control.MouseDoubleClickEvent, new RoutedEventHandler(DataGridCell_MouseDoubleClick));
                tableEdit.AddHandler(SCEntityDropTarget.SCEntityDropEvent, new RoutedEventHandler(SCEntityDropTarget_Drop));

                // SCAddColumn reads tableEdit.Columns, which is why every call stays inside the
                // null check.
                colOrganization = SCAddColumn(PART_ColOrganization, "Organization.Name", r => r.Organization.ChangeType, PART_ChkShowColOrganization);
                colPerson = SCAddColumn(PART_ColPerson, "Person.Name", r => r.Person.ChangeType, PART_ChkShowColPerson);
                colKeyWord = SCAddColumn(PART_ColKeyWord, "KeyWord.Name", r => r.KeyWord.ChangeType, PART_ChkShowColKeyWord);
                colCategory = SCAddColumn(PART_ColCategory, "Category.Name", r => r.Category.ChangeType, PART_ChkShowColCategory);
                colDocumentKind = SCAddColumn(PART_ColDocumentKind, "DocumentKind.Name", r => r.DocumentKind.ChangeType, PART_ChkShowColDocumentKind);
            }

            // A check box missing from the template leaves its filter property as it is.
            SCBindFilterSwitch(PART_ChkShowExclueded, TableViewerFilter.SCShowExcludedDirsProperty);
            SCBindFilterSwitch(PART_ChkShowWithoutUnassigned, TableViewerFilter.SCShowDirsWihtoutUnassignedFilesProperty);
            SCBindFilterSwitch(PART_ChkShowOnlyDirsWithChanges, TableViewerFilter.SCShowOnlyDirsWithChangesProperty);
            SCBindFilterSwitch(PART_ChkShowOnlyDirsWithEntryCreation, TableViewerFilter.SCShowOnlyDirsWithEntryCreationProperty);

            // The search element is used only if it implements ITextFilter. Otherwise the filter
            // gets no text filter.
            if (this.GetTemplateChild<FrameworkElement>(PART_DirNameSearch) is ITextFilter textFilter)
            {
                filter.SCSetTextFilter(textFilter);
            }

            // Removing the handler before adding it keeps a repeated template application from
            // subscribing it twice.
            filter.Changed -= Filter_Changed;
            filter.Changed += Filter_Changed;
            // This direct call applies the current filter settings at once, without waiting for a
            // first change.
            Filter_Changed(filter, System.EventArgs.Empty);
        }

        private void Filter_Changed(object sender, System.EventArgs e)
        {
            ListCollectionView view = lcvs.SCListView;
            if (view != null)
            {
                // IsVisible is used as the view's predicate: a row stays in the grid only while it
                // returns true for that row.
                view.Filter = filter.IsVisible;
            }
        }

        /// <summary>
        /// The reference column named columnName of the grid (or a new one at the end): it shows the
        /// name at namePath, is coloured by the change type and is hidden while the check box
        /// showCheckBoxName is not checked.
        /// </summary>
        private DRABETRODataGridTextColumn SCAddColumn(string columnName, string namePath,
            System.Linq.Expressions.Expression<System.Func<StorageLocationDirectoryRowEditViewModel, ReferencePropertyChangeType>> changeTypeSelector,
            string showCheckBoxName)
        {
            DRABETRODataGridTextColumn column = null;
            // The loop does not stop at the first hit, so if several headers match, the last one
            // is the column used.
            foreach (DataGridColumn c in tableEdit.Columns)
            {
                if (c is DRABETRODataGridTextColumn textColumn && (string)textColumn.Header == columnName)
                {
                    column = textColumn;
                }
            }
            // Not found: a read-only column with that header is added at the end.
            if (column == null)
            {
                column = new DRABETRODataGridTextColumn { Header = columnName, IsReadOnly = true };
                tableEdit.Columns.Add(column);
            }
            column.Binding = new Binding(namePath) { Mode = BindingMode.OneWay };
            column.CellStyle = CreateCellStyle(changeTypeSelector);

            if (this.GetTemplateChild<CheckBox>(showCheckBoxName) is CheckBox show)
            {
                // An unset check box counts as checked, so the column shows by default.
                show.IsChecked ??= true;
                // Only a checked box shows the column. Unchecked or indeterminate collapses it.
                BindingOperations.SetBinding(column, DataGridColumn.VisibilityProperty,
                    new Binding(nameof(CheckBox.IsChecked)) { Source = show, Converter = new DelegateValueConverter(v => v is true ? Visibility.Visible : Visibility.Collapsed) });
            }
            return column;
        }

        private void SCBindFilterSwitch(string checkBoxName, DependencyProperty filterProperty)
        {
            if (this.GetTemplateChild<CheckBox>(checkBoxName) is CheckBox checkBox)
            {
                // Two-way, so the check box both sets the filter property and reflects its value.
                BindingOperations.SetBinding(checkBox, ToggleButton.IsCheckedProperty, new Binding(filterProperty.Name) { Source = filter, Mode = BindingMode.TwoWay });
            }
        }
    }
}
