using System;
using System.Globalization;

namespace Syretec.Client.Converters
{
    /// <summary>
    /// Writes dates as a <see cref="DateTimeFormatType"/> asks.
    /// </summary>
    public static class DateTimeFormatTypeExt
    {
        /// <summary>
        /// The format string of the type; the culture decides the patterns of the standard
        /// formats.
        /// </summary>
        public static string GetFormatString(this DateTimeFormatType formatType)
        {
            switch (formatType)
            {
                case DateTimeFormatType.Date:
                case DateTimeFormatType.DateOnly:
                    return "d";
                case DateTimeFormatType.DateTime:
                    return "G";
                case DateTimeFormatType.DateTimeShortGeneral:
                    return "yyyy-MM-dd HH:mm";
                case DateTimeFormatType.FullDate:
                case DateTimeFormatType.LongDate:
                    return "D";
                case DateTimeFormatType.LongDateTime:
                    return "F";
                case DateTimeFormatType.Default:
                case DateTimeFormatType.DateLocalized:
                case DateTimeFormatType.DateTimeShort:
                case DateTimeFormatType.LocalizedShortDateAndTime:
                case DateTimeFormatType.ShortDateTime:
                    return "g";
                default:
                    throw new ArgumentOutOfRangeException(nameof(formatType), formatType, null);
            }
        }

        /// <summary>
        /// Writes the value; a value stored in universal time is shown in local time.
        /// </summary>
        public static string Format(this DateTimeFormatType formatType, DateTime value, CultureInfo culture)
        {
            DateTime shown = value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;
            return shown.ToString(formatType.GetFormatString(), culture ?? CultureInfo.CurrentCulture);
        }
    }
}
