/*
 * A button that shows just an icon. The icon key is shared with SCStandardIconImage, and the tool
 * tip is given as a message that is translated into text when it is set.
 */
using System;
using System.Windows;

using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Button showing only an icon, with a tool tip telling what it does.
    /// </summary>
    public class SCSimpleImageButton : DRABETROButton
    {
        private static readonly Type ThisClass = typeof(SCSimpleImageButton);

        /// <summary>
        /// AddOwner reuses the icon image's property, so both types share one identity for the key.
        /// A template can pass the button's key straight to an inner SCStandardIconImage.
        /// </summary>
        public static readonly DependencyProperty SCIconResourceKeyProperty = SCStandardIconImage.SCIconResourceKeyProperty.AddOwner(ThisClass);

        /// <summary>
        /// The message is translated once, when it is assigned. A null message clears the tool tip.
        /// </summary>
        public static readonly DependencyProperty SCToolTipProperty = DependencyProperty.Register(
            nameof(SCToolTip), typeof(UserMessage), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCSimpleImageButton, UserMessage>(sender, args,
                    (c, oldValue, newValue) => c.ToolTip = newValue?.GetMessageText(UIData.Translator))
            });

        static SCSimpleImageButton()
        {
            // Makes this type look up a style keyed by its own type rather than the base button's.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// Key of the icon shown on the button.
        /// </summary>
        public ComponentResourceKey SCIconResourceKey
        {
            get { return (ComponentResourceKey)GetValue(SCIconResourceKeyProperty); }
            set { SetValue(SCIconResourceKeyProperty, value); }
        }

        public UserMessage SCToolTip
        {
            get { return (UserMessage)GetValue(SCToolTipProperty); }
            set { SetValue(SCToolTipProperty, value); }
        }
    }
}
