using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.Converters;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of a date: its cells show the date of the row in the form of the format type, in
    /// local time and the culture of the user, and the rows sort by the date. A row without a date
    /// shows an empty cell and sorts first.
    /// </summary>
    public class DateTimeGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        /// <summary>
        /// A column of the date the selector picks. Without a format type the date shows with its
        /// time, or without when <paramref name="isIncludingTime"/> is false; a format type names
        /// the form itself. <paramref name="onlyShowDateWithoutTimeIfTimeIs0"/> shows a date at
        /// midnight without its time, as dates entered without a time are.
        /// </summary>
        public static DateTimeGridViewColumnDefinition Create<TViewModel>(UserMessage header, Expression<Func<TViewModel, DateTime>> selector,
            bool isIncludingTime = true, DateTimeFormatType dateTimeFormatType = DateTimeFormatType.Default, bool onlyShowDateWithoutTimeIfTimeIs0 = false)
        {
            DateTimeFormatType formatType = GetFormatType(isIncludingTime, dateTimeFormatType);
            return new DateTimeGridViewColumnDefinition(header,
                new PropertyComparer<TViewModel, DateTime>(ColumnValueSelector.Compile(selector), Comparer<DateTime>.Default),
                CreateItemTemplateInfo(selector, formatType, onlyShowDateWithoutTimeIfTimeIs0), formatType);
        }

        /// <summary>
        /// A column of the date the selector picks, for a date that may be missing.
        /// </summary>
        public static DateTimeGridViewColumnDefinition Create<TViewModel>(UserMessage header, Expression<Func<TViewModel, DateTime?>> selector,
            bool isIncludingTime = true, DateTimeFormatType dateTimeFormatType = DateTimeFormatType.Default, bool onlyShowDateWithoutTimeIfTimeIs0 = false)
        {
            DateTimeFormatType formatType = GetFormatType(isIncludingTime, dateTimeFormatType);
            return new DateTimeGridViewColumnDefinition(header,
                new PropertyComparer<TViewModel, DateTime?>(ColumnValueSelector.Compile(selector), Comparer<DateTime?>.Default),
                CreateItemTemplateInfo(selector, formatType, onlyShowDateWithoutTimeIfTimeIs0), formatType);
        }

        private DateTimeGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo, DateTimeFormatType formatType)
            : base(header, sorter, itemTemplateInfo)
        {
            FormatType = formatType;
        }

        /// <summary>
        /// The form the dates show in.
        /// </summary>
        public DateTimeFormatType FormatType { get; }

        private static DateTimeFormatType GetFormatType(bool isIncludingTime, DateTimeFormatType dateTimeFormatType)
        {
            if (dateTimeFormatType != DateTimeFormatType.Default)
            {
                return dateTimeFormatType;
            }
            return isIncludingTime ? DateTimeFormatType.Default : DateTimeFormatType.Date;
        }

        private static string Format(DateTime value, System.Globalization.CultureInfo culture, DateTimeFormatType formatType, bool onlyShowDateWithoutTimeIfTimeIs0)
        {
            if (onlyShowDateWithoutTimeIfTimeIs0 && value.TimeOfDay == TimeSpan.Zero)
            {
                return DateTimeFormatType.Date.Format(value, culture);
            }
            return formatType.Format(value, culture);
        }

        private static IDataTemplateInfo CreateItemTemplateInfo(LambdaExpression selector, DateTimeFormatType formatType, bool onlyShowDateWithoutTimeIfTimeIs0)
        {
            if (selector == null)
            {
                throw new ArgumentNullException(nameof(selector));
            }

            return new DataTemplateInfo<TextBlock>(
                new CellBindingDefinition(TextBlock.TextProperty, () =>
                {
                    Binding binding = BindingPathBuilder.CreateRelativeBinding(selector);
                    binding.Mode = BindingMode.OneWay;
                    binding.Converter = new CellTextConverter((value, culture) => value is DateTime dateTime ? Format(dateTime, culture, formatType, onlyShowDateWithoutTimeIfTimeIs0) : value.ToString());
                    return binding;
                }));
        }
    }
}
