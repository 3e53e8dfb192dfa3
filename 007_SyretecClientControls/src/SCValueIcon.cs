using System;
using System.Windows;

using Syretec.Client.Composition;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Icon standing for a value (an exclusion state, a match result, ...): the derived icon maps
    /// the value to a descriptor, whose icon is shown and whose name is the tool tip.
    /// </summary>
    public abstract class SCValueIcon : SCStandardIconImage
    {
        private static readonly Type ThisClass = typeof(SCValueIcon);

        public static readonly DependencyProperty SCValueProperty = DependencyProperty.Register(
            nameof(SCValue), typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCValueIcon, object>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateIcon(newValue))
            });

        public object SCValue
        {
            get { return GetValue(SCValueProperty); }
            set { SetValue(SCValueProperty, value); }
        }

        /// <summary>
        /// The descriptor of a value; null shows no icon.
        /// </summary>
        protected abstract IGenericDescriptor GetValueDescriptor(object val);

        private void SCUpdateIcon(object value)
        {
            IGenericDescriptor descriptor = GetValueDescriptor(value);
            SCIconResourceKey = descriptor?.IconKey;
            ToolTip = descriptor?.Name?.GetMessageText(UIData.Translator);
        }
    }
}
