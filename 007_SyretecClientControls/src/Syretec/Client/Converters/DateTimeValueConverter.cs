using System;
using System.Globalization;
using System.Windows.Data;

namespace Syretec.Client.Converters
{
    /// <summary>
    /// Shows a DateTime (or DateTime?) as text in the format Format; with IsUtc the value is taken as
    /// UTC and shown in local time. Null gives an empty text. One way only.
    /// </summary>
    public class DateTimeValueConverter : IValueConverter
    {
        public bool IsUtc { get; set; }

        public DateTimeFormatType Format { get; set; } = DateTimeFormatType.Default;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not DateTime dateTime)
            {
                return string.Empty;
            }
            if (IsUtc)
            {
                dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc).ToLocalTime();
            }
            return Format.Format(dateTime, culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
