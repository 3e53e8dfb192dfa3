using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Text block showing a number in a .NET number format (e.g. "#,0").
    /// </summary>
    public class SCTextBlockFormattedInt : SCTextBlock
    {
        private static readonly Type ThisClass = typeof(SCTextBlockFormattedInt);

        public static readonly DependencyProperty SCValueProperty = DependencyProperty.Register(
            nameof(SCValue), typeof(object), ThisClass,
            new FrameworkPropertyMetadata { PropertyChangedCallback = (sender, args) => ((SCTextBlockFormattedInt)sender).SCUpdateText() });

        public static readonly DependencyProperty SCFormatProperty = DependencyProperty.Register(
            nameof(SCFormat), typeof(string), ThisClass,
            new FrameworkPropertyMetadata { PropertyChangedCallback = (sender, args) => ((SCTextBlockFormattedInt)sender).SCUpdateText() });

        public SCTextBlockFormattedInt()
        {
            SCUpdateText();
        }

        /// <summary>
        /// The number; the property takes any integral value (int or long bindings alike).
        /// </summary>
        public long SCValue
        {
            get { return ToLong(GetValue(SCValueProperty)); }
            set { SetValue(SCValueProperty, value); }
        }

        public string SCFormat
        {
            get { return (string)GetValue(SCFormatProperty); }
            set { SetValue(SCFormatProperty, value); }
        }

        /// <summary>
        /// Binds the shown number to the property the selector names (int or long).
        /// </summary>
        public BindingExpressionBase SCBindValue<TSource, TValue>(TSource dataContext, Expression<Func<TSource, TValue>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.OneWay);
            return SetBinding(SCValueProperty, binding);
        }

        private static long ToLong(object value)
        {
            return value is IConvertible convertible ? convertible.ToInt64(CultureInfo.InvariantCulture) : 0L;
        }

        private void SCUpdateText()
        {
            Text = SCValue.ToString(string.IsNullOrEmpty(SCFormat) ? "#,0" : SCFormat, CultureInfo.CurrentCulture);
        }
    }
}
