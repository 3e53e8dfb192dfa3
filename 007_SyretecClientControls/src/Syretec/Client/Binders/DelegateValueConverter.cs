using System;
using System.Globalization;
using System.Windows.Data;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// One-way value converter that runs a delegate; used by the bindings built in code, whose
    /// conversion is given as a lambda.
    /// </summary>
    public class DelegateValueConverter : IValueConverter
    {
        private readonly Func<object, object> convert;

        public DelegateValueConverter(Func<object, object> convert)
        {
            this.convert = convert ?? throw new ArgumentNullException(nameof(convert));
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return convert(value);
        }

        /// <summary>
        /// The conversions are one-way: a value written by the target never reaches the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
