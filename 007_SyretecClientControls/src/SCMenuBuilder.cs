using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Builds menus and tool bars from the menu references of the command descriptors: every
    /// section of a menu is a group (separated in menus, a tool bar each in tool bar trays), ordered by
    /// the smallest position of its commands; the commands in a section are ordered by their position.
    /// Commands placed at the same position of a section are a toggle (e.g. detail on and detail
    /// off): only the one that can be executed is shown.
    /// </summary>
    internal static class SCMenuBuilder
    {
        internal sealed class Entry
        {
            public Entry(AppCmdDescriptor descriptor, AppCmdMenuReference reference)
            {
                Descriptor = descriptor;
                Reference = reference;
            }

            public AppCmdDescriptor Descriptor { get; }

            public AppCmdMenuReference Reference { get; }
        }

        /// <summary>
        /// The sections of the menu named menuName over the commands of all providers given; a
        /// command that two providers offer under the same name is taken from the first.
        /// </summary>
        public static List<List<Entry>> GetSections(string menuName, params IAppCmdProvider[] providers)
        {
            var entries = new List<Entry>();
            var names = new HashSet<string>();
            if (!string.IsNullOrEmpty(menuName))
            {
                foreach (IAppCmdProvider provider in providers.Where(p => p != null))
                {
                    foreach (AppCmdDescriptor descriptor in provider.Commands ?? (IReadOnlyList<AppCmdDescriptor>)new AppCmdDescriptor[0])
                    {
                        if (descriptor == null || !names.Add(descriptor.Name))
                        {
                            continue;
                        }
                        entries.AddRange(descriptor.MenuReferences.Where(r => r.MenuName == menuName).Select(r => new Entry(descriptor, r)));
                    }
                }
            }

            return entries
                .GroupBy(e => e.Reference.SectionName ?? string.Empty)
                .OrderBy(g => g.Min(e => e.Reference.Y))
                .Select(g => g.OrderBy(e => e.Reference.Y).ToList())
                .ToList();
        }

        public static string GetText(AppCmdDescriptor descriptor)
        {
            IAppCmdData data = descriptor.Command.CommandData;
            var message = data?.CmdName ?? data?.CmdVerb;
            return message?.GetMessageText(UIData.Translator) ?? descriptor.Name;
        }

        public static string GetToolTip(AppCmdDescriptor descriptor)
        {
            var message = descriptor.Command.CommandData?.CmdExplanation;
            return message?.GetMessageText(UIData.Translator);
        }

        public static FrameworkElement CreateIcon(AppCmdDescriptor descriptor)
        {
            var info = descriptor.Icon?.GetIconInfo(16);
            if (info?.IconKey == null)
            {
                return null;
            }
            return new SCStandardIconImage { SCIconResourceKey = info.IconKey, SCSize = info.Size };
        }

        public static MenuItem CreateMenuItem(AppCmdDescriptor descriptor)
        {
            var item = new MenuItem
            {
                Header = GetText(descriptor),
                Command = descriptor.Command,
                Icon = CreateIcon(descriptor),
            };
            string toolTip = GetToolTip(descriptor);
            if (!string.IsNullOrEmpty(toolTip))
            {
                item.ToolTip = toolTip;
            }
            if (descriptor.KeyGesture != null)
            {
                item.InputGestureText = descriptor.KeyGesture.GetDisplayStringForCulture(System.Globalization.CultureInfo.CurrentUICulture);
            }
            return item;
        }

        public static Button CreateToolBarButton(AppCmdDescriptor descriptor)
        {
            FrameworkElement icon = CreateIcon(descriptor);
            var button = new Button
            {
                Command = descriptor.Command,
                Content = (object)icon ?? GetText(descriptor),
                ToolTip = GetToolTip(descriptor) ?? GetText(descriptor),
            };
            return button;
        }

        /// <summary>
        /// Shows the item of a command that shares its position in the section with another one
        /// (a toggle) only while it is enabled, i.e. while the command can be executed.
        /// </summary>
        public static T ShowToggle<T>(List<Entry> section, Entry entry, T item) where T : UIElement
        {
            if (section.Any(e => e != entry && e.Reference.Y == entry.Reference.Y))
            {
                item.Visibility = item.IsEnabled ? Visibility.Visible : Visibility.Collapsed;
                item.IsEnabledChanged += (sender, args) => item.Visibility = (bool)args.NewValue ? Visibility.Visible : Visibility.Collapsed;
            }
            return item;
        }

        /// <summary>
        /// Fills items with the menu items of the sections, a separator between two sections.
        /// </summary>
        public static void Fill(ItemCollection items, List<List<Entry>> sections)
        {
            items.Clear();
            foreach (List<Entry> section in sections)
            {
                if (items.Count > 0)
                {
                    items.Add(new Separator());
                }
                foreach (Entry entry in section)
                {
                    items.Add(ShowToggle(section, entry, CreateMenuItem(entry.Descriptor)));
                }
            }
        }

        /// <summary>
        /// Adds the key gestures of the commands as input bindings of element.
        /// </summary>
        public static void AddInputBindings(UIElement element, params IAppCmdProvider[] providers)
        {
            foreach (IAppCmdProvider provider in providers.Where(p => p?.Commands != null))
            {
                foreach (AppCmdDescriptor descriptor in provider.Commands.Where(d => d?.KeyGesture != null))
                {
                    element.InputBindings.Add(new InputBinding(descriptor.Command, descriptor.KeyGesture));
                }
            }
        }
    }
}
