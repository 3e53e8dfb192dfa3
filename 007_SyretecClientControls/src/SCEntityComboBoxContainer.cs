using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of an entity combo box made by a view factory (the kinds, the organizations,
    /// ...): SCSelectedEntityID is the ID of the entity chosen, written back to the view model
    /// it is bound to as a data entry.
    /// </summary>
    public class SCEntityComboBoxContainer : SCControlContainerBase
    {
        private static readonly Type ThisClass = typeof(SCEntityComboBoxContainer);

        public static readonly DependencyProperty SCSelectedEntityIDProperty = DependencyProperty.Register(
            "SCSelectedEntityID", typeof(long?), ThisClass,
            new FrameworkPropertyMetadata { BindsTwoWayByDefault = true });

        public long? SCSelectedEntityID
        {
            get { return (long?)GetValue(SCSelectedEntityIDProperty); }
            set { SetValue(SCSelectedEntityIDProperty, value); }
        }

        protected override Type SCHostControlType => typeof(SCEntityComboBox);

        /// <summary>
        /// Binds the chosen entity two-way to an optional reference of a view model.
        /// </summary>
        public BindingExpressionBase SetBindingDataEntry<TSource>(TSource dataContext, Expression<Func<TSource, long?>> propertySelector)
        {
            return SetBinding(SCSelectedEntityIDProperty, CreateDataEntryBinding(dataContext, propertySelector));
        }

        /// <summary>
        /// Binds the chosen entity two-way to a reference that must always be set; clearing the
        /// combo box leaves the reference as it is.
        /// </summary>
        public BindingExpressionBase SetBindingDataEntryNotNull<TSource>(TSource dataContext, Expression<Func<TSource, long>> propertySelector)
        {
            Binding binding = CreateDataEntryBinding(dataContext, propertySelector);
            binding.Converter = new NotNullIdConverter();
            return SetBinding(SCSelectedEntityIDProperty, binding);
        }

        protected override void OnSCControlOpened(ApplicationEvent evt)
        {
            base.OnSCControlOpened(evt);
            if (Content is SCEntityComboBox comboBox)
            {
                SCControl.SetSimpleBinding(comboBox, SCEntityComboBox.SCSelectedEntityIDProperty, this, SCSelectedEntityIDProperty, BindingMode.TwoWay);
            }
        }

        private static Binding CreateDataEntryBinding<TSource, TValue>(TSource dataContext, Expression<Func<TSource, TValue>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.TwoWay);
            binding.ValidatesOnDataErrors = true;
            binding.ValidatesOnNotifyDataErrors = true;
            binding.NotifyOnValidationError = true;
            return binding;
        }

        private sealed class NotNullIdConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is long id && id != 0 ? (long?)id : null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return value is long id ? id : Binding.DoNothing;
            }
        }
    }
}
