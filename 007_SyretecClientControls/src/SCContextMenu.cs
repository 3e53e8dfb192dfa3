using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Context menu that shows the commands referencing the menu named SCContextMenuName. The items
    /// are built each time the menu opens, from the command provider of the element it opens on.
    /// </summary>
    public class SCContextMenu : ContextMenu
    {
        private static readonly Type ThisClass = typeof(SCContextMenu);

        public static readonly DependencyProperty SCContextMenuNameProperty = DependencyProperty.Register(
            nameof(SCContextMenuName), typeof(string), ThisClass);

        public string SCContextMenuName
        {
            get { return (string)GetValue(SCContextMenuNameProperty); }
            set { SetValue(SCContextMenuNameProperty, value); }
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            DependencyObject target = PlacementTarget ?? this;
            SCMenuBuilder.Fill(Items, SCMenuBuilder.GetSections(SCContextMenuName, SCControl.GetSCAppCmdProvider(target)));
            if (Items.Count == 0)
            {
                IsOpen = false;
                return;
            }
            base.OnOpened(e);
        }
    }
}
