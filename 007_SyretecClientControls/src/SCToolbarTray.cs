using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Tool bar tray that shows the commands referencing the menu named SCToolbarTrayName: one tool
    /// bar per section. The commands come from the command provider the tray inherits
    /// (<see cref="SCControl.SCAppCmdProviderProperty"/>), followed by those of the provider of a view
    /// hosted inside that view (SCHostedAppCmdProvider, e.g. the view/edit control of the entity
    /// selected in a tree); the tray is hidden when there are none.
    /// </summary>
    public class SCToolbarTray : ToolBarTray
    {
        private static readonly Type ThisClass = typeof(SCToolbarTray);

        public static readonly DependencyProperty SCToolbarTrayNameProperty = DependencyProperty.Register(
            nameof(SCToolbarTrayName), typeof(string), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCToolbarTray)sender).SCRebuild()));

        public static readonly DependencyProperty SCHostedAppCmdProviderProperty = DependencyProperty.Register(
            nameof(SCHostedAppCmdProvider), typeof(IAppCmdProvider), ThisClass,
            new FrameworkPropertyMetadata(null, (sender, args) => ((SCToolbarTray)sender).SCRebuild()));

        public SCToolbarTray()
        {
            Visibility = Visibility.Collapsed;
            DependencyPropertyDescriptor.FromProperty(SCControl.SCAppCmdProviderProperty, ThisClass)
                .AddValueChanged(this, (sender, args) => SCRebuild());
            Loaded += (sender, args) => SCRebuild();
        }

        public string SCToolbarTrayName
        {
            get { return (string)GetValue(SCToolbarTrayNameProperty); }
            set { SetValue(SCToolbarTrayNameProperty, value); }
        }

        /// <summary>
        /// Command provider of a view hosted inside the view of the tray, whose commands of the
        /// menu the tray shows after those of its own view; null for none.
        /// </summary>
        public IAppCmdProvider SCHostedAppCmdProvider
        {
            get { return (IAppCmdProvider)GetValue(SCHostedAppCmdProviderProperty); }
            set { SetValue(SCHostedAppCmdProviderProperty, value); }
        }

        private void SCRebuild()
        {
            ToolBars.Clear();
            List<List<SCMenuBuilder.Entry>> sections = SCMenuBuilder.GetSections(SCToolbarTrayName, SCControl.GetSCAppCmdProvider(this), SCHostedAppCmdProvider);
            foreach (List<SCMenuBuilder.Entry> section in sections)
            {
                var toolBar = new ToolBar();
                foreach (SCMenuBuilder.Entry entry in section)
                {
                    toolBar.Items.Add(SCMenuBuilder.ShowToggle(section, entry, SCMenuBuilder.CreateToolBarButton(entry.Descriptor)));
                }
                ToolBars.Add(toolBar);
            }
            Visibility = ToolBars.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The control of a view with the entity tool bar (StandardDbMenuNames.MENU_TOOLBAR_ENTITY)
        /// of the view's commands above it, for the window or tab that hosts the view. A control
        /// that shows this tool bar itself (a list, the category tree) keeps only its own, so no
        /// command is shown twice.
        /// </summary>
        public static FrameworkElement SCWithEntityToolbar(FrameworkElement control, IAppCmdProvider provider)
        {
            var tray = new SCToolbarTray();
            SCControl.SetSCAppCmdProvider(tray, provider);
            tray.SCToolbarTrayName = StandardDbMenuNames.MENU_TOOLBAR_ENTITY;
            DockPanel.SetDock(tray, Dock.Top);
            var panel = new DockPanel();
            panel.Children.Add(tray);
            panel.Children.Add(control);
            control.Loaded += (sender, args) =>
            {
                if (SCShowsMenu(control, tray.SCToolbarTrayName, provider))
                    panel.Children.Remove(tray);
            };
            return panel;
        }

        private static bool SCShowsMenu(DependencyObject element, string menuName, IAppCmdProvider provider)
        {
            if (element is SCToolbarTray tray && tray.SCToolbarTrayName == menuName && SCControl.GetSCAppCmdProvider(tray) == provider)
                return true;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                if (SCShowsMenu(VisualTreeHelper.GetChild(element, i), menuName, provider))
                    return true;
            }
            return false;
        }
    }
}
