using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Sets a property of the template's control to a fixed value. The value is given as text,
    /// as in XAML, and converted to the type of the property.
    /// </summary>
    public class PropertyValueDefnition<TControl> : IPropertyBindingDefinition where TControl : DependencyObject
    {
        private readonly DependencyProperty targetProperty;
        private readonly object value;

        public PropertyValueDefnition(Expression<Func<TControl, object>> pathTo, string value)
        {
            targetProperty = BindingPathBuilder.GetDependencyProperty(typeof(TControl), pathTo);

            Type type = targetProperty.PropertyType;
            if (value == null || type == typeof(string) || type == typeof(object))
            {
                this.value = value;
            }
            else
            {
                this.value = TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.InvariantCulture, value);
            }
        }

        public void Apply(FrameworkElementFactory factory)
        {
            if (factory == null) throw new ArgumentNullException(nameof(factory));
            factory.SetValue(targetProperty, value);
        }
    }
}
