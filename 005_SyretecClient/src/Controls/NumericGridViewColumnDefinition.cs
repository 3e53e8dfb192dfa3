using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.Converters;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of a value that sorts by its order, not by its text: a number, a point in time.
    /// Its cells show the value in the culture of the user, by default at the right.
    /// </summary>
    public abstract class NumericGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected NumericGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
            : base(header, sorter, itemTemplateInfo)
        {
        }

        /// <summary>
        /// Text of a value: a point in time in the short form of date and time, local time, and
        /// any other value in its general form.
        /// </summary>
        protected static string FormatValue(object value, CultureInfo culture)
        {
            switch (value)
            {
                case null:
                    return string.Empty;
                case DateTime dateTime:
                    return DateTimeFormatType.Default.Format(dateTime, culture);
                case IFormattable formattable:
                    return formattable.ToString(null, culture);
                default:
                    return value.ToString();
            }
        }
    }

    /// <summary>
    /// A column of the value of type <typeparamref name="TValue"/> the selector picks from a row of
    /// type <typeparamref name="TViewModel"/>.
    /// </summary>
    public class NumericGridViewColumnDefinition<TViewModel, TValue> : NumericGridViewColumnDefinition
    {
        public NumericGridViewColumnDefinition(UserMessage header, Expression<Func<TViewModel, TValue>> selector, HorizontalAlignment horizontalAlignment = HorizontalAlignment.Right)
            : base(header,
                new PropertyComparer<TViewModel, TValue>(ColumnValueSelector.Compile(selector), Comparer<TValue>.Default),
                new DataTemplateInfo<TextBlock>(
                    new CellBindingDefinition(TextBlock.TextProperty, () =>
                    {
                        Binding binding = BindingPathBuilder.CreateRelativeBinding(selector);
                        binding.Mode = BindingMode.OneWay;
                        binding.Converter = new CellTextConverter(FormatValue);
                        return binding;
                    }),
                    new CellValueDefinition(FrameworkElement.HorizontalAlignmentProperty, horizontalAlignment)))
        {
            Selector = selector;
        }

        /// <summary>
        /// The value of a row.
        /// </summary>
        public Expression<Func<TViewModel, TValue>> Selector { get; }
    }
}
