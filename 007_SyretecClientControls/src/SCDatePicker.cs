using System;
using System.Linq.Expressions;
using System.Windows.Data;

using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Date picker bound as an entry field to a date of a view model.
    /// </summary>
    public class SCDatePicker : DRABETRODatePicker
    {
        /// <summary>
        /// Binds the selected date two-way to an optional date; clearing the picker clears the
        /// date.
        /// </summary>
        public BindingExpressionBase SCBindDataEntry<TSource>(TSource dataContext, Expression<Func<TSource, DateTime?>> propertySelector)
        {
            return SetBinding(SelectedDateProperty, CreateDataEntryBinding(dataContext, propertySelector));
        }

        /// <summary>
        /// Binds the selected date two-way to a date that must always have a value; clearing the
        /// picker leaves the date of the view model as it is.
        /// </summary>
        public BindingExpressionBase SCBindDataEntryNotNull<TSource>(TSource dataContext, Expression<Func<TSource, DateTime>> propertySelector)
        {
            Binding binding = CreateDataEntryBinding(dataContext, propertySelector);
            binding.Converter = new NotNullDateConverter();
            return SetBinding(SelectedDateProperty, binding);
        }

        private static Binding CreateDataEntryBinding<TSource, TValue>(TSource dataContext, Expression<Func<TSource, TValue>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.TwoWay);
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            binding.ValidatesOnDataErrors = true;
            binding.ValidatesOnNotifyDataErrors = true;
            binding.NotifyOnValidationError = true;
            return binding;
        }

        private sealed class NotNullDateConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is DateTime date ? (DateTime?)date : null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is DateTime date ? date : Binding.DoNothing;
            }
        }
    }
}
