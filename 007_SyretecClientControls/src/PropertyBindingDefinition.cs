using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Binds a property of the template's control to the item itself, for items that are plain
    /// values (an ID, a text).
    /// </summary>
    public class PropertyBindingDefinition<TControl> : IPropertyBindingDefinition where TControl : DependencyObject
    {
        private readonly DependencyProperty targetProperty;

        public PropertyBindingDefinition(Expression<Func<TControl, object>> pathTo)
        {
            targetProperty = BindingPathBuilder.GetDependencyProperty(typeof(TControl), pathTo);
        }

        public void Apply(FrameworkElementFactory factory)
        {
            if (factory == null) throw new ArgumentNullException(nameof(factory));
            factory.SetBinding(targetProperty, new Binding { Mode = BindingMode.OneWay });
        }
    }
}
