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
    /// bar (StandardMenuNames.MENU_TOOLBAR) of the command provider set on it; the key gestures of
    /// the commands work in the whole window.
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
            if (GetTemplateChild(PART_ToolbarTray) is SCToolbarTray tray && string.IsNullOrEmpty(tray.SCToolbarTrayName))
            {
                tray.SCToolbarTrayName = StandardMenuNames.MENU_TOOLBAR;
            }
            SCRebuildMenu();
        }

        private void SCRebuildMenu()
        {
            IAppCmdProvider provider = SCControl.GetSCAppCmdProvider(this);

            InputBindings.Clear();
            SCMenuBuilder.AddInputBindings(this, provider);

            if (menu == null)
            {
                return;
            }
            List<List<SCMenuBuilder.Entry>> sections = SCMenuBuilder.GetSections(StandardMenuNames.MENU_MAIN, provider);
            SCMenuBuilder.Fill(menu.Items, sections);
            menu.Visibility = menu.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
