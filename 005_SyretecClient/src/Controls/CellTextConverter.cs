using System;
using System.Globalization;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Turns the value a cell binds to into the text it shows, in the culture of the user (a
    /// binding would use the language of the element, which is en-US unless set).
    /// </summary>
    internal sealed class CellTextConverter : IValueConverter
    {
        private readonly Func<object, CultureInfo, string> format;

        public CellTextConverter(Func<object, CultureInfo, string> format)
        {
            this.format = format ?? throw new ArgumentNullException(nameof(format));
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : format(value, CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
