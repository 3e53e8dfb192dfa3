/*
 * A button whose content is built from a descriptor: its icon, followed by its translated name,
 * with the translated description as tool tip. Each new descriptor builds the content again from
 * scratch.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Plain button showing the icon and name of a descriptor; its action is its Click handler.
    /// </summary>
    public class SCSimpletButton : DRABETROButton
    {
        private static readonly Type ThisClass = typeof(SCSimpletButton);

        /// <summary>
        /// Each change calls SCUpdateContent with the new descriptor. That discards any content
        /// built for the old one.
        /// </summary>
        public static readonly DependencyProperty SCContentDescriptorProperty = DependencyProperty.Register(
            nameof(SCContentDescriptor), typeof(IGenericDescriptor), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCSimpletButton, IGenericDescriptor>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateContent(newValue))
            });

        public IGenericDescriptor SCContentDescriptor
        {
            get { return (IGenericDescriptor)GetValue(SCContentDescriptorProperty); }
            set { SetValue(SCContentDescriptorProperty, value); }
        }

        private void SCUpdateContent(IGenericDescriptor descriptor)
        {
            // A null descriptor leaves the button blank, with no content and no tool tip.
            if (descriptor == null)
            {
                Content = null;
                ToolTip = null;
                return;
            }

            // The icon comes first, with a four-unit gap on its right, and is followed by the name
            // centred vertically.
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(new SCStandardIconImage { SCIconResourceKey = descriptor.IconKey, Margin = new Thickness(0, 0, 4, 0) });
            // A descriptor without a name gives the text block null text, so the button shows only
            // the icon.
            panel.Children.Add(new TextBlock { Text = descriptor.Name?.GetMessageText(UIData.Translator), VerticalAlignment = VerticalAlignment.Center });
            Content = panel;
            // No description means no tool tip.
            ToolTip = descriptor.Description?.GetMessageText(UIData.Translator);
        }
    }
}
