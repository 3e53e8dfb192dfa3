/*
 * Shows the items of a list view model in a ListView whose columns come from the display info of
 * the item type. A new list view model, grid configuration or list flavor, a list-changed notice,
 * a configuration reset or a new template all lead to SCRefresh. SCRefresh finds the items by
 * reflection, wraps them in a ListCollectionView, rebuilds the columns and then reapplies the sort
 * and the filter. The view field is shared by the filter, the item count, the header-click sort
 * and GetAvailableItems. The filter, the header-click sort and GetAvailableItems do nothing until
 * both the template part and a list view model give a view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Collections;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Table of the items of a list view model. The columns come from the display info of the item
    /// type: the list definition of flavor SCListType (flavor 0 when there is none), its default mode.
    /// The rows pass SCCustomFilter; clicking a header sorts by the column's sorter. The tool bar
    /// shows the commands of the menu SCToolbarTrayName, next to the filter buttons given.
    /// </summary>
    [TemplatePart(Name = PART_ListView, Type = typeof(ListView))]
    [TemplatePart(Name = PART_ToolbarTray, Type = typeof(SCToolbarTray))]
    public class SCTableViewer : Control, IAvailableItemsProvider
    {
        public const string PART_ListView = nameof(PART_ListView);
        public const string PART_ToolbarTray = nameof(PART_ToolbarTray);

        /// <summary>
        /// The list flavors the callers pass as SCListType.
        /// </summary>
        public static class ListTypes
        {
            /// <summary>
            /// Flavor 0 is also the fallback that the column setup looks up when the chosen flavor
            /// has no definition.
            /// </summary>
            public const int TableDataControl = 0;
        }

        private static readonly Type ThisClass = typeof(SCTableViewer);

        public static readonly DependencyProperty SCListViewModelProperty = DependencyProperty.Register(
            nameof(SCListViewModel), typeof(object), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCTableViewer)sender).SCOnListViewModelChanged(args.OldValue, args.NewValue)));

        public static readonly DependencyProperty SCGridViewConfigProperty = DependencyProperty.Register(
            nameof(SCGridViewConfig), typeof(object), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCTableViewer)sender).SCOnGridViewConfigChanged(args.OldValue, args.NewValue)));

        /// <summary>
        /// Any change rebuilds rows and columns, since the flavor picks the list definition; the
        /// default is 0.
        /// </summary>
        public static readonly DependencyProperty SCListTypeProperty = DependencyProperty.Register(
            nameof(SCListType), typeof(int), ThisClass,
            new FrameworkPropertyMetadata(0, (sender, args) => ((SCTableViewer)sender).SCRefresh()));

        public static readonly DependencyProperty SCToolbarTrayNameProperty = DependencyProperty.Register(
            nameof(SCToolbarTrayName), typeof(string), ThisClass);

        public static readonly DependencyProperty SCFilterConfigButtonProperty = DependencyProperty.Register(
            nameof(SCFilterConfigButton), typeof(object), ThisClass);

        public static readonly DependencyProperty SCFilterApplyButtonProperty = DependencyProperty.Register(
            nameof(SCFilterApplyButton), typeof(object), ThisClass);

        public static readonly DependencyProperty SCCustomFilterProperty = DependencyProperty.Register(
            nameof(SCCustomFilter), typeof(ITableViewerItemFilter), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCTableViewer)sender).SCOnCustomFilterChanged((ITableViewerItemFilter)args.OldValue, (ITableViewerItemFilter)args.NewValue)));

        /// <summary>
        /// The table writes this value itself, so it does not bind two way by default.
        /// </summary>
        public static readonly DependencyProperty SCItemCountProperty = DependencyProperty.Register(
            nameof(SCItemCount), typeof(int), ThisClass, new FrameworkPropertyMetadata(0) { BindsTwoWayByDefault = false });

        public static readonly DependencyProperty SCAvailableItemsProviderProperty = DependencyProperty.Register(
            nameof(SCAvailableItemsProvider), typeof(IAvailableItemsProvider), ThisClass);

        /// <summary>
        /// Two way by default, and OnApplyTemplate binds the ListView's selection to it. Selection
        /// therefore flows between the list view, this property and the SelectedItem of the list
        /// view model when that property is writable.
        /// </summary>
        public static readonly DependencyProperty SCSelectedItemProperty = DependencyProperty.Register(
            nameof(SCSelectedItem), typeof(object), ThisClass, new FrameworkPropertyMetadata(null) { BindsTwoWayByDefault = true });

        static SCTableViewer()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// The template part; it is null until a template is applied, and SCRefresh does nothing
        /// while it is null.
        /// </summary>
        private ListView listView;
        /// <summary>
        /// Rebuilt on every refresh; null when there are no items to show.
        /// </summary>
        private ListCollectionView view;
        /// <summary>
        /// Held so that its ListChanged handler can be removed when the list view model is
        /// replaced.
        /// </summary>
        private IEntityListViewModelBase observedList;
        /// <summary>
        /// Comparer of the current sort. It is reset to the mode's default comparer on every column
        /// setup, so a sort chosen by header click lasts only until the next refresh.
        /// </summary>
        private IComparer currentSorter;
        /// <summary>
        /// True when currentSorter runs inverted through InverseComparer.
        /// </summary>
        private bool sortDescending;

        public SCTableViewer()
        {
            // By default the table offers its own shown rows; setting the property to another
            // provider replaces it.
            SCAvailableItemsProvider = this;
        }

        public object SCListViewModel
        {
            get { return GetValue(SCListViewModelProperty); }
            set { SetValue(SCListViewModelProperty, value); }
        }

        /// <summary>
        /// The view model that keeps the column settings of the table (a GridViewConfigViewModel):
        /// the columns take the widths it keeps and leave there the widths the user gives them; the
        /// commands on it show in the context menu of the column headers.
        /// </summary>
        public object SCGridViewConfig
        {
            get { return GetValue(SCGridViewConfigProperty); }
            set { SetValue(SCGridViewConfigProperty, value); }
        }

        public int SCListType
        {
            get { return (int)GetValue(SCListTypeProperty); }
            set { SetValue(SCListTypeProperty, value); }
        }

        public string SCToolbarTrayName
        {
            get { return (string)GetValue(SCToolbarTrayNameProperty); }
            set { SetValue(SCToolbarTrayNameProperty, value); }
        }

        public object SCFilterConfigButton
        {
            get { return GetValue(SCFilterConfigButtonProperty); }
            set { SetValue(SCFilterConfigButtonProperty, value); }
        }

        public object SCFilterApplyButton
        {
            get { return GetValue(SCFilterApplyButtonProperty); }
            set { SetValue(SCFilterApplyButtonProperty, value); }
        }

        public ITableViewerItemFilter SCCustomFilter
        {
            get { return (ITableViewerItemFilter)GetValue(SCCustomFilterProperty); }
            set { SetValue(SCCustomFilterProperty, value); }
        }

        /// <summary>
        /// Number of the rows shown (after the filter).
        /// </summary>
        public int SCItemCount
        {
            get { return (int)GetValue(SCItemCountProperty); }
            set { SetValue(SCItemCountProperty, value); }
        }

        /// <summary>
        /// Gives the rows shown; the table itself.
        /// </summary>
        public IAvailableItemsProvider SCAvailableItemsProvider
        {
            get { return (IAvailableItemsProvider)GetValue(SCAvailableItemsProviderProperty); }
            set { SetValue(SCAvailableItemsProviderProperty, value); }
        }

        public object SCSelectedItem
        {
            get { return GetValue(SCSelectedItemProperty); }
            set { SetValue(SCSelectedItemProperty, value); }
        }

        public IEnumerable<T> GetAvailableItems<T>()
        {
            // Copies the rows as the view enumerates them, that is after the filter and in sort
            // order, keeping only those of type T. It is empty until a refresh has produced a
            // view.
            return view == null ? Enumerable.Empty<T>() : view.Cast<object>().OfType<T>().ToList();
        }

        /// <summary>
        /// Type of the rows; the columns are those of its display info.
        /// </summary>
        protected virtual Type SCGetItemType(object listViewModel, IEnumerable items)
        {
            // First choice is the T of an IEntityListViewModel<T> that the list view model
            // implements.
            Type type = listViewModel?.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEntityListViewModel<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (type != null)
            {
                return type;
            }

            // Otherwise the T of IEnumerable<T> on the item collection, skipping object; e.g. a
            // List<Foo> gives Foo, while a List<object> falls through.
            type = items?.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault(t => t != typeof(object));
            // The last resort is the runtime type of the first item. An untyped empty collection
            // therefore gives null, and the column setup finds no definition and shows no columns.
            return type ?? items?.Cast<object>().FirstOrDefault()?.GetType();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Removes the header handler from the previous template's list view, so that list view
            // stops sorting this view once the template is replaced.
            if (listView != null)
            {
                listView.RemoveHandler(GridViewColumnHeader.ClickEvent, (RoutedEventHandler)SCOnHeaderClick);
            }
            listView = GetTemplateChild(PART_ListView) as ListView;
            if (listView != null)
            {
                listView.AddHandler(GridViewColumnHeader.ClickEvent, (RoutedEventHandler)SCOnHeaderClick);
                listView.SetBinding(ListView.SelectedItemProperty, new Binding(nameof(SCSelectedItem)) { Source = this, Mode = BindingMode.TwoWay });
            }
            // SCRefresh skips any items set before the template existed, so they are loaded now.
            SCRefresh();
        }

        private void SCOnListViewModelChanged(object oldValue, object newValue)
        {
            if (observedList != null)
            {
                observedList.ListChanged -= ObservedList_ListChanged;
            }
            // An object that is not an IEntityListViewModelBase is still shown, but its changes
            // are not followed.
            observedList = newValue as IEntityListViewModelBase;
            if (observedList != null)
            {
                observedList.ListChanged += ObservedList_ListChanged;
            }

            // This also drops any binding set on SCSelectedItem from outside. A new list view
            // model without a writable SelectedItem leaves the selection unbound.
            BindingOperations.ClearBinding(this, SCSelectedItemProperty);
            if (newValue?.GetType().GetProperty("SelectedItem", BindingFlags.Public | BindingFlags.Instance)?.CanWrite == true)
            {
                SetBinding(SCSelectedItemProperty, new Binding("SelectedItem") { Source = newValue, Mode = BindingMode.TwoWay });
            }
            SCRefresh();
        }

        private void SCOnGridViewConfigChanged(object oldValue, object newValue)
        {
            // Moves the SettingsReset subscription to the new configuration, so a reset rebuilds
            // the columns with the widths the configuration keeps by then.
            if (oldValue is GridViewConfigViewModel oldConfig)
            {
                oldConfig.SettingsReset -= GridViewConfig_SettingsReset;
            }
            if (newValue is GridViewConfigViewModel newConfig)
            {
                newConfig.SettingsReset += GridViewConfig_SettingsReset;
            }
            SCRefresh();
        }

        private void GridViewConfig_SettingsReset(object sender, EventArgs e)
        {
            SCRefresh();
        }

        private void ObservedList_ListChanged(object sender, EventArgs e)
        {
            // Queued on the control's dispatcher, so the rebuild runs on its UI thread after this
            // handler returns.
            Dispatcher.BeginInvoke(new Action(SCRefresh));
        }

        private void SCOnCustomFilterChanged(ITableViewerItemFilter oldValue, ITableViewerItemFilter newValue)
        {
            if (oldValue != null)
            {
                oldValue.Changed -= CustomFilter_Changed;
            }
            if (newValue != null)
            {
                newValue.Changed += CustomFilter_Changed;
            }
            // Applied at once to the current view; SCRefresh applies it again to each new view.
            SCApplyFilter();
        }

        private void CustomFilter_Changed(object sender, EventArgs e)
        {
            SCApplyFilter();
        }

        private void SCApplyFilter()
        {
            if (view == null)
            {
                return;
            }
            ITableViewerItemFilter filter = SCCustomFilter;
            // Setting Filter makes the view re-evaluate every item; a null filter shows them all.
            view.Filter = filter == null ? null : item => filter.IsVisible(item);
            // Count is read after filtering, so it is the number of visible rows.
            SCItemCount = view.Count;
        }

        private static IEnumerable SCGetItems(object listViewModel)
        {
            if (listViewModel == null)
            {
                return null;
            }
            // The names are tried in this order, and the first public, non-indexed enumerable
            // property wins; e.g. a view model with both EntityItems and Items shows EntityItems.
            // If none of them exists, the view model itself is used when it is enumerable.
            foreach (string name in new[] { "ObservedEntities", "EntityItems", "Items" })
            {
                PropertyInfo property = listViewModel.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                {
                    // A property that returns null leaves the table empty; the next name is not
                    // tried.
                    return (IEnumerable)property.GetValue(listViewModel);
                }
            }
            return listViewModel as IEnumerable;
        }

        /// <summary>
        /// Rebuilds rows and columns from the list view model.
        /// </summary>
        public void SCRefresh()
        {
            // The old view is unhooked first, so its count changes no longer reach SCItemCount.
            if (view != null)
            {
                ((INotifyCollectionChanged)view).CollectionChanged -= View_CollectionChanged;
                view = null;
            }
            if (listView == null)
            {
                return;
            }

            object listViewModel = SCListViewModel;
            IEnumerable items = SCGetItems(listViewModel);
            // A string is enumerable as characters, so it is treated as no items.
            if (items == null || items is string)
            {
                listView.ItemsSource = null;
                SCItemCount = 0;
                return;
            }

            // An IList is wrapped as it is, so the view works on that same list. Anything else is
            // copied, and its later changes show only after another refresh.
            IList list = items as IList ?? items.Cast<object>().ToList();
            view = new ListCollectionView(list);
            ((INotifyCollectionChanged)view).CollectionChanged += View_CollectionChanged;

            // The column setup resets currentSorter to the mode's default comparer, so the sort
            // applied below is that default, ascending.
            SCSetupColumns(SCGetItemType(listViewModel, items));
            if (currentSorter != null)
            {
                view.CustomSort = sortDescending ? new InverseComparer(currentSorter) : currentSorter;
            }
            listView.ItemsSource = view;
            // The filter comes last, once the view has its items and sort, and it also sets
            // SCItemCount.
            SCApplyFilter();
        }

        private void View_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps the count in step when rows are added or removed.
            SCItemCount = view?.Count ?? 0;
        }

        private void SCSetupColumns(Type itemType)
        {
            var evt = Syretec.General.Trace.ApplicationEventFactory.Instance.NewEvent("SCTableViewer.SetupColumns");
            object info = SCEntityDisplayInfos.GetByViewModelType(evt, itemType);
            ListViewDefinitionSet definitions = SCEntityDisplayInfos.GetListViewDefinitions(info);
            // Lookup order is the chosen flavor, then flavor 0, then the first definition of any
            // kind; e.g. SCListType 3 with only a flavor 0 definition uses that one. A null item
            // type gives no definition.
            IListViewDefinitionInfo definition = definitions == null || itemType == null ? null
                : (definitions.Find(itemType, SCListType) ?? definitions.Find(itemType, 0) ?? definitions.Definitions.FirstOrDefault());
            IListViewModeInfo mode = definition?.DefaultMode;

            // Both presentations are cleared first, so a mode that is neither grid nor simple list
            // leaves the list view with no columns and no template.
            listView.View = null;
            listView.ItemTemplate = null;
            currentSorter = mode?.DefaultComparer;
            sortDescending = false;

            if (mode is GridListViewModeInfo grid)
            {
                var gridView = new GridView();
                var config = SCGridViewConfig as GridViewConfigViewModel;
                foreach (IGridViewColumnConfigurationInfo columnInfo in grid.AllColumnInfos)
                {
                    IGridViewColumnConfiguration configuration = columnInfo.CreateConfiguration();
                    // Columns whose configuration is missing or not visible are left out entirely.
                    if (configuration == null || !configuration.IsVisible)
                    {
                        continue;
                    }
                    GridViewColumn column = configuration.CreateGridViewColumn();
                    // Stored on the column for SCOnHeaderClick; with a null sorter a click on that
                    // header sorts nothing.
                    SetColumnSorter(column, configuration.Sorter);
                    if (config != null)
                    {
                        SCKeepColumnWidth(column, config);
                    }
                    gridView.Columns.Add(column);
                }
                if (config != null)
                {
                    // The commands on the configuration, placed in the menu of its name.
                    gridView.ColumnHeaderContextMenu = new SCContextMenu { SCContextMenuName = AppCmdCollectorGridConfig.GetMenuName(config.ConfigName) };
                }
                listView.View = gridView;
            }
            else if (mode is SimpleListViewModeInfo simple)
            {
                listView.ItemTemplate = simple.ListItemTemplateInfo.DataTemplate;
            }
        }

        /// <summary>
        /// Gives the column the width the configuration keeps for it, and keeps every width the
        /// user gives it from then on.
        /// </summary>
        private static void SCKeepColumnWidth(GridViewColumn column, GridViewConfigViewModel config)
        {
            // The header text is the key under which the configuration keeps the width.
            string header = column.Header as string;
            double? width = config.GetColumnWidth(header);
            if (width.HasValue)
            {
                // The stored width is set before the handler is attached, so restoring it is not
                // written back.
                column.Width = width.Value;
            }
            ((INotifyPropertyChanged)column).PropertyChanged += (sender, e) =>
            {
                // Each later width change, such as a drag by the user, is written to the
                // configuration. The handler lives as long as the column, which the next column
                // setup replaces.
                if (e.PropertyName == nameof(GridViewColumn.Width))
                {
                    config.SetColumnWidth(header, column.Width);
                }
            };
        }

        /// <summary>
        /// Carries each column's comparer from SCSetupColumns to SCOnHeaderClick.
        /// </summary>
        private static readonly DependencyProperty ColumnSorterProperty = DependencyProperty.RegisterAttached(
            "ColumnSorter", typeof(IComparer), ThisClass);

        private static void SetColumnSorter(GridViewColumn column, IComparer sorter)
        {
            column.SetValue(ColumnSorterProperty, sorter);
        }

        private void SCOnHeaderClick(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is GridViewColumnHeader header && header.Column != null && view != null)
            {
                var sorter = (IComparer)header.Column.GetValue(ColumnSorterProperty);
                if (sorter == null)
                {
                    return;
                }
                // A click on the column already sorted flips the direction, and any other column
                // starts ascending; e.g. clicks on A, A, A, B give A ascending, descending,
                // ascending, then B ascending. A column whose sorter is the very comparer set as
                // default starts descending on its first click.
                sortDescending = ReferenceEquals(sorter, currentSorter) && !sortDescending;
                currentSorter = sorter;
                view.CustomSort = sortDescending ? new InverseComparer(sorter) : sorter;
            }
        }
    }

    /// <summary>
    /// Table of the entity view models of an entity list view model.
    /// </summary>
    public class SCEntityTableViewer : SCTableViewer
    {
        static SCEntityTableViewer()
        {
            // Takes the style of SCTableViewer, so both share one template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SCEntityTableViewer), new FrameworkPropertyMetadata(typeof(SCTableViewer)));
        }
    }

    /// <summary>
    /// Table of business objects of type <typeparamref name="TViewModel"/>; the columns are those of
    /// the display info of that type.
    /// </summary>
    public class SCBoTableViewer<TViewModel> : SCTableViewer
    {
        static SCBoTableViewer()
        {
            // Takes the style of SCTableViewer for every TViewModel, so all share one template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SCBoTableViewer<TViewModel>), new FrameworkPropertyMetadata(typeof(SCTableViewer)));
        }

        protected override Type SCGetItemType(object listViewModel, IEnumerable items)
        {
            // The item type is fixed, so the columns appear even for an empty or untyped list.
            return typeof(TViewModel);
        }
    }

    /// <summary>
    /// Business object table with the standard tool bar.
    /// </summary>
    public class SCBoTableViewStd<TViewModel> : SCBoTableViewer<TViewModel>
    {
    }
}
