using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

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
    }
}
