using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.Converters
{
    /// <summary>
    /// Between an int? and the text of a text box: null is the empty text, and back the empty text is
    /// null; a text that is no number keeps the source unchanged.
    /// </summary>
    public class NullableIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int i ? i.ToString(culture ?? CultureInfo.CurrentCulture) : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = (value as string)?.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return int.TryParse(text, NumberStyles.Integer, culture ?? CultureInfo.CurrentCulture, out int result) ? result : DependencyProperty.UnsetValue;
        }
    }
}
