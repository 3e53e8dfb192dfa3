/*
 * Declares subclasses of the stock WPF controls for XAML to use in their place. Most of them
 * change only DefaultStyleKey, in a static constructor. The runtime runs that constructor once,
 * before the first instance or static member use, so the key is registered before any instance
 * looks up its style. GridView gets its keys through property overrides instead, and ListView
 * swaps in its own row container. The grid view column mirrors a typed header into Header, and the
 * column header carries a sort state that defaults to NoSort.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Syretec.Client.Resources;

namespace Syretec.Client.DefaultStyleControls
{
    /// <summary>
    /// Each DRABETRO control overrides DefaultStyleKey with its own type. A theme style keyed on this
    /// type is then picked up instead of the base control's style. Without it the control would
    /// look like the plain base control.
    /// </summary>
    public class DRABETROButton : Button
    {
        #region Private Fields

        /// <summary>
        /// Cached type that serves as both the owner and the new key. The static constructor
        /// assigns it before passing it to OverrideMetadata, and the classes below repeat this
        /// pattern.
        /// </summary>
        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROButton()
        {
            ThisClass = typeof( DRABETROButton );
            // OverrideMetadata may be called only once per type for a given property, so it
            // belongs in the static constructor; in an instance constructor, the second instance
            // would throw.
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// CheckBox already sets its own style key, and this override replaces it for this subclass and
    /// anything deriving from it, so plain CheckBox instances keep the stock look.
    /// </summary>
    public class DRABETROCheckBox : CheckBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROCheckBox()
        {
            ThisClass = typeof( DRABETROCheckBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Only the box itself is rekeyed; the drop-down entries are generated by the base ComboBox as
    /// ComboBoxItem and keep that type's style.
    /// </summary>
    public class DRABETROComboBox : ComboBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROComboBox()
        {
            ThisClass = typeof( DRABETROComboBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Items it generates for bound data are base MenuItem containers, not DRABETROMenuItem,
    /// because no container override is added here.
    /// </summary>
    public class DRABETROContextMenu : ContextMenu
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROContextMenu()
        {
            ThisClass = typeof( DRABETROContextMenu );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Rows, cells and headers are still created by the base DataGrid with their stock types; only
    /// the grid's own style lookup changes.
    /// </summary>
    public class DRABETRODataGrid : DataGrid
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETRODataGrid()
        {
            ThisClass = typeof( DRABETRODataGrid );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// A DataGrid column is not a framework element and has no DefaultStyleKey, so unlike its
    /// neighbours this type registers nothing, and its constructor only defers to the base.
    /// </summary>
    public class DRABETRODataGridTemplateColumn : DataGridTemplateColumn
    {
        #region Public Constructors

        public DRABETRODataGridTemplateColumn()
            : base()
        {
        }

        #endregion Public Constructors
    }

    /// <summary>
    /// Same shape as the template column, with no static constructor and no style key, so it
    /// behaves as the base DataGridTextColumn.
    /// </summary>
    public class DRABETRODataGridTextColumn : DataGridTextColumn
    {
        #region Public Constructors

        public DRABETRODataGridTextColumn()
            : base()
        {
        }

        #endregion Public Constructors
    }

    /// <summary>
    /// The calendar and text box inside the picker's template keep their own types; only the
    /// picker's style key is redirected.
    /// </summary>
    public class DRABETRODatePicker : DatePicker
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETRODatePicker()
        {
            ThisClass = typeof( DRABETRODatePicker );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROExpander : Expander
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROExpander()
        {
            ThisClass = typeof( DRABETROExpander );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Rekeyed to itself; the resizing behaviour stays entirely in the base GridSplitter.
    /// </summary>
    public class DRABETROGridSplitter : GridSplitter
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROGridSplitter()
        {
            ThisClass = typeof( DRABETROGridSplitter );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// GridView is a view definition, not a control, so it cannot use DefaultStyleKeyProperty.
    /// Instead, the hosting ListView reads these two overridden keys, using DefaultStyleKey for its
    /// own style and ItemContainerDefaultStyleKey for its rows.
    /// </summary>
    public class DRABETROGridView
        : GridView
    {
        #region Protected Properties

        protected override Object ItemContainerDefaultStyleKey
        {
            // The key object comes from StandardControlStyleKeys, and a style must be registered
            // under that same key for it to take effect on the rows.
            get => StandardControlStyleKeys.GridViewItemContainer;
        }
        protected override Object DefaultStyleKey
        {
            get => StandardControlStyleKeys.GridView;
        }

        #endregion Protected Properties
    }

    /// <summary>
    /// GridViewColumn is not a framework element either, so it gets no style key. Instead it adds
    /// SCHeader, a header typed as DRABETROGridViewColumnHeader that is mirrored into the untyped
    /// Header.
    /// </summary>
    public class DRABETROGridViewColumn
        : GridViewColumn
    {
        #region Public Fields

        /// <summary>
        /// Registered in the static constructor with no default value, so it starts as null, and
        /// its change callback does not fire until something sets it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SCHeaderProperty;

        #endregion Public Fields


        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields


        #region Private Methods

        /// <summary>
        /// Static callback that the property system requires. The sender cast skips senders of
        /// another type, and the 'as' casts turn anything that is not a
        /// DRABETROGridViewColumnHeader, including null, into null before forwarding.
        /// </summary>
        private static void OnSCHeaderChanged( DependencyObject sender, DependencyPropertyChangedEventArgs args )
        {
            var target = ( sender as DRABETROGridViewColumn );
            if( target != null )
            {
                target.OnSCHeaderChanged( ( args.OldValue as DRABETROGridViewColumnHeader ), ( args.NewValue as DRABETROGridViewColumnHeader ) );
            }
        }

        #endregion Private Methods


        #region Protected Methods

        /// <summary>
        /// Both arguments are ignored: by the time the callback runs the new value is already
        /// stored, so reading SCHeader yields newVal. Setting SCHeader to null therefore clears
        /// Header as well, and an override that skips this base call stops the mirroring.
        /// </summary>
        protected virtual void OnSCHeaderChanged( DRABETROGridViewColumnHeader oldVal, DRABETROGridViewColumnHeader newVal )
        {
            this.Header = SCHeader;
        }

        #endregion Protected Methods


        #region Public Constructors

        public DRABETROGridViewColumn()
            : base()
        {
        }
        static DRABETROGridViewColumn()
        {
            ThisClass = typeof( DRABETROGridViewColumn );
            // ThisClass is assigned first because Register uses it as the owner type; swapping the
            // two statements would pass a null owner.
            SCHeaderProperty = System.Windows.DependencyProperty.Register( nameof( SCHeader ),
                                                                           typeof( DRABETROGridViewColumnHeader ),
                                                                           ThisClass,
                                                                           new FrameworkPropertyMetadata()
                                                                           {
                                                                               PropertyChangedCallback = OnSCHeaderChanged
                                                                           } );

        }

        #endregion Public Constructors

        #region Public Properties

        public DRABETROGridViewColumnHeader SCHeader
        {
            get => (DRABETROGridViewColumnHeader)GetValue( SCHeaderProperty );
            set => SetValue( SCHeaderProperty, value );
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Column header with its own style key and an SCSortState property. Its type, ColumnSortState,
    /// is the one that ColumnSortStateVisbilityConverter compares against.
    /// </summary>
    public class DRABETROGridViewColumnHeader : GridViewColumnHeader
    {
        #region Public Fields

        public static readonly DependencyProperty SCSortStateProperty;

        #endregion Public Fields

        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields


        #region Constructors

        static DRABETROGridViewColumnHeader()
        {
            ThisClass = typeof( DRABETROGridViewColumnHeader );
            // The default lives in metadata, so every header reports NoSort until a value is set,
            // and ClearValue returns it to NoSort.
            SCSortStateProperty = System.Windows.DependencyProperty.Register( nameof( SCSortState ),
                                                                              typeof( ColumnSortState ),
                                                                              ThisClass,
                                                                              new FrameworkPropertyMetadata()
                                                                              {
                                                                                  DefaultValue = ColumnSortState.NoSort
                                                                              } );
            // Both registrations share this constructor; ThisClass must be set above them because
            // each one passes it, as owner or as key.
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass,
                                                      new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors

        #region Public Properties

        public ColumnSortState SCSortState
        {
            get => (ColumnSortState)GetValue( SCSortStateProperty );
            set => SetValue( SCSortStateProperty, value );
        }

        #endregion Public Properties
    }

    public class DRABETROGroupBox : GroupBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROGroupBox()
        {
            ThisClass = typeof( DRABETROGroupBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Hyperlink is a content element rather than a control, but FrameworkContentElement has its
    /// own DefaultStyleKeyProperty, so the same override works here.
    /// </summary>
    public class DRABETROHyperlink : Hyperlink
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROHyperlink()
        {
            ThisClass = typeof( DRABETROHyperlink );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROLabel : Label
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROLabel()
        {
            ThisClass = typeof( DRABETROLabel );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Unlike DRABETROListView, there is no container override here, so rows generated for bound
    /// items are plain ListBoxItem.
    /// </summary>
    public class DRABETROListBox : ListBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROListBox()
        {
            ThisClass = typeof( DRABETROListBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Gets its theme style only where an instance of this type is created directly, since
    /// DRABETROListBox does not generate it.
    /// </summary>
    public class DRABETROListBoxItem : ListBoxItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROListBoxItem()
        {
            ThisClass = typeof( DRABETROListBoxItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROListView : ListView
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROListView()
        {
            ThisClass = typeof( DRABETROListView );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors


        #region Protected Methods

        /// <summary>
        /// Makes generated rows DRABETROListViewItem so they pick up the themed row style rather than
        /// the plain ListViewItem one.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // Items that already are ListViewItem are still used as their own containers by the
            // base class, so only other items get this type.
            return new DRABETROListViewItem();
        }

        #endregion Protected Methods


    }

    /// <summary>
    /// The container that DRABETROListView creates for each bound item. When the view is a
    /// DRABETROGridView, the ListView sets the view's ItemContainerDefaultStyleKey on these rows,
    /// so they use StandardControlStyleKeys.GridViewItemContainer instead of this type's key.
    /// </summary>
    public class DRABETROListViewItem : ListViewItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROListViewItem()
        {
            ThisClass = typeof( DRABETROListViewItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// The base menu generates plain MenuItem containers for bound items, so those entries do not
    /// get DRABETROMenuItem's style.
    /// </summary>
    public class DRABETROMenu : System.Windows.Controls.Menu
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROMenu()
        {
            ThisClass = typeof( DRABETROMenu );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Submenu entries generated from bound data are also base MenuItem, so this type's style
    /// applies only where it is instantiated itself.
    /// </summary>
    public class DRABETROMenuItem : MenuItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROMenuItem()
        {
            ThisClass = typeof( DRABETROMenuItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROProgressBar : ProgressBar
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROProgressBar()
        {
            ThisClass = typeof( DRABETROProgressBar );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETRORadioButton : RadioButton
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETRORadioButton()
        {
            ThisClass = typeof( DRABETRORadioButton );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETRORichTextBox : RichTextBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETRORichTextBox()
        {
            ThisClass = typeof( DRABETRORichTextBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Scroll bars inside other controls' templates are whatever type those templates create; only
    /// instances of this class use its key.
    /// </summary>
    public class DRABETROScrollBar : ScrollBar
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROScrollBar()
        {
            ThisClass = typeof( DRABETROScrollBar );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Like the scroll bar, the viewers built by other templates are not affected unless those
    /// templates name this class.
    /// </summary>
    public class DRABETROScrollViewer : ScrollViewer
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROScrollViewer()
        {
            ThisClass = typeof( DRABETROScrollViewer );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROSeparator : Separator
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROSeparator()
        {
            ThisClass = typeof( DRABETROSeparator );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROSlider : Slider
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROSlider()
        {
            ThisClass = typeof( DRABETROSlider );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Wraps non-item content in base StatusBarItem containers, so DRABETROStatusBarItem is styled
    /// only when used directly.
    /// </summary>
    public class DRABETROStatusBar : StatusBar
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROStatusBar()
        {
            ThisClass = typeof( DRABETROStatusBar );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROStatusBarItem : StatusBarItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROStatusBarItem()
        {
            ThisClass = typeof( DRABETROStatusBarItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Bound items become base TabItem containers, not DRABETROTabItem.
    /// </summary>
    public class DRABETROTabControl : TabControl
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTabControl()
        {
            ThisClass = typeof( DRABETROTabControl );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROTabItem : TabItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTabItem()
        {
            ThisClass = typeof( DRABETROTabItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// TextBlock has no control template, so a style found under this key can set properties but
    /// cannot replace its visuals.
    /// </summary>
    public class DRABETROTextBlock : TextBlock
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTextBlock()
        {
            ThisClass = typeof( DRABETROTextBlock );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROTextBox : TextBox
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTextBox()
        {
            ThisClass = typeof( DRABETROTextBox );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// ToggleButton comes from the Primitives namespace imported above; the CheckBox and
    /// RadioButton subclasses here derive from the stock classes, not from this one.
    /// </summary>
    public class DRABETROToggleButton : ToggleButton
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROToggleButton()
        {
            ThisClass = typeof( DRABETROToggleButton );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROToolbar : System.Windows.Controls.ToolBar
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROToolbar()
        {
            ThisClass = typeof( DRABETROToolbar );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROToolbarTray : System.Windows.Controls.ToolBarTray
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROToolbarTray()
        {
            ThisClass = typeof( DRABETROToolbarTray );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// TreeView and each TreeViewItem generate base TreeViewItem children, so nodes built from
    /// bound data do not get DRABETROTreeViewItem.
    /// </summary>
    public class DRABETROTreeView : TreeView
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTreeView()
        {
            ThisClass = typeof( DRABETROTreeView );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    public class DRABETROTreeViewItem : TreeViewItem
    {
        #region Private Fields

        private static readonly Type ThisClass;

        #endregion Private Fields

        #region Constructors

        static DRABETROTreeViewItem()
        {
            ThisClass = typeof( DRABETROTreeViewItem );
            DefaultStyleKeyProperty.OverrideMetadata( ThisClass, new FrameworkPropertyMetadata( ThisClass ) );
        }

        #endregion Constructors
    }

    /// <summary>
    /// Unlike the controls above, no style key is overridden, so this window keeps Window's default
    /// style, and its constructor only calls the base.
    /// </summary>
    public class DRABETROWindow : Window
    {
        #region Public Constructors

        public DRABETROWindow()
            : base()
        {
        }

        #endregion Public Constructors
    }
}
