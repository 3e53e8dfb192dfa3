using System;
using System.Globalization;
using System.Windows.Data;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// One-way multi value converter that runs a delegate on the values of all bindings.
    /// </summary>
    public class DelegateMultiValueConverter : IMultiValueConverter
    {
        private readonly Func<object[], object> convert;

        public DelegateMultiValueConverter(Func<object[], object> convert)
        {
            this.convert = convert ?? throw new ArgumentNullException(nameof(convert));
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return convert(values);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
