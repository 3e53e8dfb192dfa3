using System;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Binds a property of the control of a cell with a binding the column makes (relative to the
    /// row), where the column needs more than a plain one-way binding: a converter, two-way
    /// editing.
    /// </summary>
    internal sealed class CellBindingDefinition : IPropertyBindingDefinition
    {
        private readonly DependencyProperty targetProperty;
        private readonly Func<Binding> createBinding;

        public CellBindingDefinition(DependencyProperty targetProperty, Func<Binding> createBinding)
        {
            this.targetProperty = targetProperty ?? throw new ArgumentNullException(nameof(targetProperty));
            this.createBinding = createBinding ?? throw new ArgumentNullException(nameof(createBinding));
        }

        public void Apply(FrameworkElementFactory factory)
        {
            if (factory == null) throw new ArgumentNullException(nameof(factory));
            factory.SetBinding(targetProperty, createBinding());
        }
    }
}
