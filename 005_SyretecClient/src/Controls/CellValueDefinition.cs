using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Sets a property of the control of a cell to a fixed value of its type. A value that is
    /// itself built from WPF parts (a template, a panel) can be given as a factory; it is made when
    /// the template of the cells is made, once.
    /// </summary>
    internal sealed class CellValueDefinition : IPropertyBindingDefinition
    {
        private readonly DependencyProperty targetProperty;
        private readonly Lazy<object> value;

        public CellValueDefinition(DependencyProperty targetProperty, object value)
            : this(targetProperty, () => value)
        {
        }

        public CellValueDefinition(DependencyProperty targetProperty, Func<object> valueFactory)
        {
            this.targetProperty = targetProperty ?? throw new ArgumentNullException(nameof(targetProperty));
            if (valueFactory == null) throw new ArgumentNullException(nameof(valueFactory));
            value = new Lazy<object>(valueFactory);
        }

        public void Apply(FrameworkElementFactory factory)
        {
            if (factory == null) throw new ArgumentNullException(nameof(factory));
            factory.SetValue(targetProperty, value.Value);
        }
    }
}
