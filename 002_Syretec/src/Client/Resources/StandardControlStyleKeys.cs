/*
 * Supplies fixed WPF ComponentResourceKey objects that name control styles, so the dictionary that
 * defines a style and every element that looks it up share one key instance or an equal one. Each
 * key pairs an owner type with a string id. WPF treats two keys as equal only when both parts
 * match, and uses the owner type's assembly to find the theme dictionaries that hold the resource.
 * Both classes build all their keys once, during static initialization, and expose them through
 * getter-only properties. The second class uses its own owner type, so its keys never equal those
 * of the first, even where the ids agree.
 */
using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Holds the style keys as static members. Every initializer reads only ThisClass, so no other
    /// state is shared and callers may read the properties in any order.
    /// </summary>
    public static class StandardControlStyleKeys
    {
        /// <summary>
        /// Owner type for every key below. Static initializers run in textual order, so this line
        /// must stay above the keys; moved below them, each key would be built while this field is
        /// still null.
        /// </summary>
        private static readonly Type ThisClass = typeof( StandardControlStyleKeys );

        /// <summary>
        /// Backing field built once at type initialization. The getter below returns this same
        /// instance on every call, so both reference and value comparisons of the key hold.
        /// </summary>
        private static readonly ComponentResourceKey buttonBase = new ComponentResourceKey( ThisClass, "ButtonBase" );
        public static ComponentResourceKey ButtonBase
        {
            get { return buttonBase; }
        }

        /// <summary>
        /// The id is a string literal, not the property name. Renaming the property keeps the id,
        /// and existing lookups keep working. Changing the literal instead breaks every dictionary
        /// entry keyed with the old id.
        /// </summary>
        private static readonly ComponentResourceKey checkBox = new ComponentResourceKey( ThisClass, "CheckBox" );
        public static ComponentResourceKey CheckBox
        {
            get { return checkBox; }
        }

        private static readonly ComponentResourceKey comboBox = new ComponentResourceKey( ThisClass, "ComboBox" );
        public static ComponentResourceKey ComboBox
        {
            get { return comboBox; }
        }

        private static readonly ComponentResourceKey contextMenu = new ComponentResourceKey( ThisClass, "ContextMenu" );
        public static ComponentResourceKey ContextMenu
        {
            get { return contextMenu; }
        }

        /// <summary>
        /// Auto-property initializers give the same result as the field-plus-getter pairs: one key
        /// created at type initialization and a getter with no setter. The two forms in this class
        /// can therefore be mixed or converted freely.
        /// </summary>
        public static ComponentResourceKey DatePicker { get; } = new ComponentResourceKey( ThisClass, "DatePicker" );

        public static ComponentResourceKey DatePickerTextBox { get; } = new ComponentResourceKey( ThisClass, "DatePickerTextBox" );

        public static ComponentResourceKey DataGrid { get; } = new ComponentResourceKey( ThisClass, "DataGrid" );

        /// <summary>
        /// The id "DataGridCellDefault" is distinct from "DataGrid". Ids are compared as whole
        /// strings, so a shared prefix never makes one key match the other.
        /// </summary>
        public static ComponentResourceKey DataGridCellDefault { get; } = new ComponentResourceKey( ThisClass, "DataGridCellDefault" );

        private static readonly ComponentResourceKey expander = new ComponentResourceKey( ThisClass, "Expander" );
        public static ComponentResourceKey Expander
        {
            get { return expander; }
        }

        private static readonly ComponentResourceKey gridSplitter = new ComponentResourceKey( ThisClass, "GridSplitter" );
        public static ComponentResourceKey GridSplitter
        {
            get { return gridSplitter; }
        }

        private static readonly ComponentResourceKey gridView = new ComponentResourceKey( ThisClass, "GridView" );
        public static ComponentResourceKey GridView
        {
            get { return gridView; }
        }

        private static readonly ComponentResourceKey gridViewColumnHeader = new ComponentResourceKey( ThisClass, "GridViewColumnHeader" );
        public static ComponentResourceKey GridViewColumnHeader
        {
            get { return gridViewColumnHeader; }
        }

        /// <summary>
        /// Keys with the same owner type are told apart only by their ids, so each id in this class
        /// must be unique. A repeated literal would make two properties return equal keys that
        /// resolve to the same resource.
        /// </summary>
        private static readonly ComponentResourceKey gridViewColumnHeaderSortAscending = new ComponentResourceKey( ThisClass, "GridViewColumnHeaderSortAscending" );
        public static ComponentResourceKey GridViewColumnHeaderSortAscending
        {
            get { return gridViewColumnHeaderSortAscending; }
        }

        private static readonly ComponentResourceKey gridViewItemContainer = new ComponentResourceKey( ThisClass, "GridViewItemContainer" );
        public static ComponentResourceKey GridViewItemContainer
        {
            get { return gridViewItemContainer; }
        }

        private static readonly ComponentResourceKey gridViewScrollViewer = new ComponentResourceKey( ThisClass, "GridViewScrollViewer" );
        public static ComponentResourceKey GridViewScrollViewer
        {
            get { return gridViewScrollViewer; }
        }

        private static readonly ComponentResourceKey hyperlink = new ComponentResourceKey( ThisClass, "Hyperlink" );
        public static ComponentResourceKey Hyperlink
        {
            get { return hyperlink; }
        }

        private static readonly ComponentResourceKey groupBox = new ComponentResourceKey( ThisClass, "GroupBox" );
        public static ComponentResourceKey GroupBox
        {
            get { return groupBox; }
        }

        private static readonly ComponentResourceKey label = new ComponentResourceKey( ThisClass, "Label" );
        public static ComponentResourceKey Label
        {
            get { return label; }
        }

        private static readonly ComponentResourceKey listBox = new ComponentResourceKey( ThisClass, "ListBox" );
        public static ComponentResourceKey ListBox
        {
            get { return listBox; }
        }

        private static readonly ComponentResourceKey listBoxItem = new ComponentResourceKey( ThisClass, "ListBoxItem" );
        public static ComponentResourceKey ListBoxItem
        {
            get { return listBoxItem; }
        }

        private static readonly ComponentResourceKey menu = new ComponentResourceKey( ThisClass, "Menu" );
        public static ComponentResourceKey Menu
        {
            get { return menu; }
        }

        private static readonly ComponentResourceKey menuItem = new ComponentResourceKey( ThisClass, "MenuItem" );
        public static ComponentResourceKey MenuItem
        {
            get { return menuItem; }
        }

        private static readonly ComponentResourceKey menuScrollViewer = new ComponentResourceKey( ThisClass, "MenuScrollViewer" );
        public static ComponentResourceKey MenuScrollViewer
        {
            get { return menuScrollViewer; }
        }

        private static readonly ComponentResourceKey progressBar = new ComponentResourceKey( ThisClass, "ProgressBar" );
        public static ComponentResourceKey ProgressBar
        {
            get { return progressBar; }
        }

        public static ComponentResourceKey RadioButton { get; } = new ComponentResourceKey( ThisClass, "RadioButton" );

        private static readonly ComponentResourceKey repeatButtonTransparent = new ComponentResourceKey( ThisClass, "RepeatButtonTransparent" );
        public static ComponentResourceKey RepeatButtonTransparent
        {
            get { return repeatButtonTransparent; }
        }

        private static readonly ComponentResourceKey richTextBox = new ComponentResourceKey( ThisClass, "RichTextBox" );
        public static ComponentResourceKey RichTextBox
        {
            get { return richTextBox; }
        }

        private static readonly ComponentResourceKey scrollBar = new ComponentResourceKey( ThisClass, "ScrollBar" );
        public static ComponentResourceKey ScrollBar
        {
            get { return scrollBar; }
        }

        private static readonly ComponentResourceKey scrollViewer = new ComponentResourceKey( ThisClass, "ScrollViewer" );
        public static ComponentResourceKey ScrollViewer
        {
            get { return scrollViewer; }
        }

        private static readonly ComponentResourceKey slider = new ComponentResourceKey( ThisClass, "Slider" );
        public static ComponentResourceKey Slider
        {
            get { return slider; }
        }

        /// <summary>
        /// Declaration order does not matter here, since each initializer reads only ThisClass;
        /// entries can be reordered without changing any key.
        /// </summary>
        private static readonly ComponentResourceKey separator = new ComponentResourceKey( ThisClass, "Separator" );
        public static ComponentResourceKey Separator
        {
            get { return separator; }
        }

        private static readonly ComponentResourceKey statusBar = new ComponentResourceKey( ThisClass, "StatusBar" );
        public static ComponentResourceKey StatusBar
        {
            get { return statusBar; }
        }

        private static readonly ComponentResourceKey statusBarItem = new ComponentResourceKey( ThisClass, "StatusBarItem" );
        public static ComponentResourceKey StatusBarItem
        {
            get { return statusBarItem; }
        }

        public static ComponentResourceKey TabControl { get; } = new ComponentResourceKey( ThisClass, "TabControl" );

        public static ComponentResourceKey TabItem { get; } = new ComponentResourceKey( ThisClass, "TabItem" );

        private static readonly ComponentResourceKey textBlock = new ComponentResourceKey( ThisClass, "TextBlock" );
        public static ComponentResourceKey TextBlock
        {
            get { return textBlock; }
        }

        private static readonly ComponentResourceKey textBoxBase = new ComponentResourceKey( ThisClass, "TextBoxBase" );
        public static ComponentResourceKey TextBoxBase
        {
            get { return textBoxBase; }
        }

        /// <summary>
        /// Ids compare as strings with ordinal, case-sensitive equality, so "Toolbar" does not
        /// match a resource registered as "ToolBar".
        /// </summary>
        private static readonly ComponentResourceKey toolbar = new ComponentResourceKey( ThisClass, "Toolbar" );
        public static ComponentResourceKey Toolbar
        {
            get { return toolbar; }
        }

        private static readonly ComponentResourceKey toolbarButton = new ComponentResourceKey( ThisClass, "ToolbarButton" );
        public static ComponentResourceKey ToolbarButton
        {
            get { return toolbarButton; }
        }

        private static readonly ComponentResourceKey toolbarToggleButton = new ComponentResourceKey( ThisClass, "ToolbarToggleButton" );
        public static ComponentResourceKey ToolbarToggleButton
        {
            get { return toolbarToggleButton; }
        }

        private static readonly ComponentResourceKey toolbarTray = new ComponentResourceKey( ThisClass, "ToolbarTray" );
        public static ComponentResourceKey ToolbarTray
        {
            get { return toolbarTray; }
        }

        public static ComponentResourceKey TreeView { get; } = new ComponentResourceKey( ThisClass, "TreeView" );

        public static ComponentResourceKey TreeViewItem { get; } = new ComponentResourceKey( ThisClass, "TreeViewItem" );

        /// <summary>
        /// The DropTarget keys share this owner type with the control styles. They live in the same
        /// key space and follow the same uniqueness rule as the entries above.
        /// </summary>
        public static ComponentResourceKey DropTargetControl { get; } = new ComponentResourceKey( ThisClass, "DropTargetControl" );

        public static ComponentResourceKey DropTargetShape { get; } = new ComponentResourceKey( ThisClass, "DropTargetShape" );

        public static ComponentResourceKey DropTargetShapeDefault { get; } = new ComponentResourceKey( ThisClass, "DropTargetShapeDefault" );
    }

    /// <summary>
    /// Keeps two keys under a separate owner type. Because the owner type is part of key equality,
    /// a key here never clashes with a key of the same id in the class above.
    /// </summary>
    public static class StandardControlStyleKeysObsolete
    {
        /// <summary>
        /// Owner type for the two keys below. It is declared first for the same
        /// initialization-order reason as in the class above.
        /// </summary>
        private static readonly Type ThisClass = typeof( StandardControlStyleKeysObsolete );

        private static readonly ComponentResourceKey window = new ComponentResourceKey( ThisClass, "Window" );
        /// <summary>
        /// Declared internal, unlike the public keys above, so this property is not part of the
        /// assembly's public surface. A key value handed out from it still compares and resolves
        /// like any other.
        /// </summary>
        internal static ComponentResourceKey Window
        {
            get { return window; }
        }

        /// <summary>
        /// "Window2" is a separate id, so this key is distinct from Window and resolves to its own
        /// resource.
        /// </summary>
        private static readonly ComponentResourceKey window2 = new ComponentResourceKey( ThisClass, "Window2" );
        internal static ComponentResourceKey Window2
        {
            get { return window2; }
        }
    }
}
