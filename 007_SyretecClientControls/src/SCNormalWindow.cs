using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Syretec.Client.CommandContainer;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Window that hosts one view of the client: the view's control is the content, and the
    /// window shows the main menu (the commands referencing StandardMenuNames.MENU_MAIN) and the tool
    /// bar (StandardMenuNames.MENU_TOOLBAR) of the command provider set on it, followed by those of SCHostedAppCmdProvider (the view shown in an area of
    /// the window, e.g. on the selected tab); the key gestures of the commands work in the whole
    /// window.
    /// </summary>
    [TemplatePart(Name = PART_Menu, Type = typeof(System.Windows.Controls.Menu))]
    [TemplatePart(Name = PART_ToolbarTray, Type = typeof(SCToolbarTray))]
    public class SCNormalWindow : DRABETROWindow
    {
        public const string PART_Menu = nameof(PART_Menu);
        public const string PART_ToolbarTray = nameof(PART_ToolbarTray);

        private static readonly Type ThisClass = typeof(SCNormalWindow);

        /// <summary>
        /// The control that has the focus when the window opens, e.g. the tree of a select window.
        /// </summary>
        public static readonly DependencyProperty SCFocusedControlProperty = DependencyProperty.Register(
            nameof(SCFocusedControl), typeof(IInputElement), ThisClass,
            new PropertyMetadata(null, (sender, args) => ((SCNormalWindow)sender).SCOnFocusedControlChanged((IInputElement)args.NewValue)));

        /// <summary>
        /// Command provider of the view shown in an area of the window (e.g. on the selected tab of
        /// the main window): its commands follow those of the window in menu and tool bar, and its
        /// key gestures work in the window; null for none.
        /// </summary>
        public static readonly DependencyProperty SCHostedAppCmdProviderProperty = DependencyProperty.Register(
            nameof(SCHostedAppCmdProvider), typeof(IAppCmdProvider), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCNormalWindow)sender).SCRebuildMenu()));

        private System.Windows.Controls.Menu menu;

        static SCNormalWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        public SCNormalWindow()
        {
            DependencyPropertyDescriptor.FromProperty(SCControl.SCAppCmdProviderProperty, ThisClass)
                .AddValueChanged(this, (sender, args) => SCRebuildMenu());
            Loaded += (sender, args) => SCFocus(SCFocusedControl);
        }

        public IAppCmdProvider SCHostedAppCmdProvider
        {
            get { return (IAppCmdProvider)GetValue(SCHostedAppCmdProviderProperty); }
            set { SetValue(SCHostedAppCmdProviderProperty, value); }
        }

        public IInputElement SCFocusedControl
        {
            get { return (IInputElement)GetValue(SCFocusedControlProperty); }
            set { SetValue(SCFocusedControlProperty, value); }
        }

        private void SCOnFocusedControlChanged(IInputElement control)
        {
            // The window is its own focus scope: the control becomes its focused element, which
            // gets the keyboard focus when the window is active; once loaded it gets it at once.
            FocusManager.SetFocusedElement(this, control);
            if (IsLoaded)
            {
                SCFocus(control);
            }
        }

        private static void SCFocus(IInputElement control)
        {
            control?.Focus();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            menu = GetTemplateChild(PART_Menu) as System.Windows.Controls.Menu;
            if (GetTemplateChild(PART_ToolbarTray) is SCToolbarTray tray)
            {
                tray.SCToolbarTrayName = StandardMenuNames.MENU_TOOLBAR;
                SCControl.SetSimpleBinding(tray, SCToolbarTray.SCHostedAppCmdProviderProperty, this, SCHostedAppCmdProviderProperty);
            }
            SCRebuildMenu();
        }

        private void SCRebuildMenu()
        {
            IAppCmdProvider provider = SCControl.GetSCAppCmdProvider(this);
            IAppCmdProvider hosted = SCHostedAppCmdProvider;

            InputBindings.Clear();
            SCMenuBuilder.AddInputBindings(this, provider, hosted);

            if (menu == null)
            {
                return;
            }
            List<List<SCMenuBuilder.Entry>> sections = SCMenuBuilder.GetSections(StandardMenuNames.MENU_MAIN, provider, hosted);
            SCMenuBuilder.Fill(menu.Items, sections);
            menu.Visibility = menu.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
