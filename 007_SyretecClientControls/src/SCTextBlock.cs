using System;
using System.Windows;

using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Text block that shows a user message in the language of the client, with an optional
    /// description as tool tip and a style chosen by resource key (e.g. to mark an active filter).
    /// </summary>
    public class SCTextBlock : DRABETROTextBlock
    {
        private static readonly Type ThisClass = typeof(SCTextBlock);

        /// <summary>
        /// The message shown; it replaces the text whenever it changes.
        /// </summary>
        public static readonly DependencyProperty SCTextProperty = DependencyProperty.Register(
            nameof(SCText), typeof(UserMessage), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCTextBlock, UserMessage>(sender, args,
                    (c, oldValue, newValue) => c.Text = newValue?.GetMessageText(UIData.Translator) ?? string.Empty)
            });

        public static readonly DependencyProperty SCDescriptionProperty = DependencyProperty.Register(
            nameof(SCDescription), typeof(UserMessage), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCTextBlock, UserMessage>(sender, args,
                    (c, oldValue, newValue) => c.ToolTip = newValue?.GetMessageText(UIData.Translator))
            });

        /// <summary>
        /// Resource key of the style the text block takes; null gives back its default style.
        /// </summary>
        public static readonly DependencyProperty SCStyleKeyProperty = DependencyProperty.Register(
            nameof(SCStyleKey), typeof(ComponentResourceKey), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCTextBlock, ComponentResourceKey>(sender, args,
                    (c, oldValue, newValue) =>
                    {
                        if (newValue == null)
                        {
                            c.ClearValue(StyleProperty);
                        }
                        else
                        {
                            c.SetResourceReference(StyleProperty, newValue);
                        }
                    })
            });

        public UserMessage SCText
        {
            get { return (UserMessage)GetValue(SCTextProperty); }
            set { SetValue(SCTextProperty, value); }
        }

        public UserMessage SCDescription
        {
            get { return (UserMessage)GetValue(SCDescriptionProperty); }
            set { SetValue(SCDescriptionProperty, value); }
        }

        public ComponentResourceKey SCStyleKey
        {
            get { return (ComponentResourceKey)GetValue(SCStyleKeyProperty); }
            set { SetValue(SCStyleKeyProperty, value); }
        }
    }
}
