using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Text box of the SC controls: an entry field bound to a view model property, with an
    /// optional description of what is to be entered, shown as its tool tip.
    /// </summary>
    public class SCTextBox : DRABETROTextBox
    {
        private static readonly Type ThisClass = typeof(SCTextBox);

        public static readonly DependencyProperty SCInputDescriptionProperty = DependencyProperty.Register(
            nameof(SCInputDescription), typeof(UserMessage), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCTextBox, UserMessage>(sender, args,
                    (c, oldValue, newValue) => c.ToolTip = newValue?.GetMessageText(UIData.Translator))
            });

        /// <summary>
        /// What the user is to enter; shown as the tool tip of the field.
        /// </summary>
        public UserMessage SCInputDescription
        {
            get { return (UserMessage)GetValue(SCInputDescriptionProperty); }
            set { SetValue(SCInputDescriptionProperty, value); }
        }

        /// <summary>
        /// Binds the text two-way to the property the selector names, writing every change to the
        /// view model at once, so the view model validates while the user types and its errors
        /// show on the field.
        /// </summary>
        public BindingExpressionBase SCSetBindingDataEntry<TSource>(ApplicationEvent evt, TSource dataContext, Expression<Func<TSource, object>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.TwoWay);
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            binding.ValidatesOnDataErrors = true;
            binding.ValidatesOnNotifyDataErrors = true;
            binding.NotifyOnValidationError = true;
            return SetBinding(TextProperty, binding);
        }
    }
}
