using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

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

        private System.Windows.Controls.Menu menu;

        static SCNormalWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        public SCNormalWindow()
        {
            DependencyPropertyDescriptor.FromProperty(SCControl.SCAppCmdProviderProperty, ThisClass)
                .AddValueChanged(this, (sender, args) => SCRebuildMenu());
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
