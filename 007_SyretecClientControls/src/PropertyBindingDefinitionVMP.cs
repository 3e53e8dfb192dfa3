using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Binds a property of the template's control to a typed property of the view model the
    /// template shows; used by the column definitions, whose selectors are typed.
    /// </summary>
    public class PropertyBindingDefinitionVMP<TControl, TViewModel, TProperty> : IPropertyBindingDefinition where TControl : DependencyObject
    {
        private readonly DependencyProperty targetProperty;
        private readonly Expression<Func<TViewModel, TProperty>> pathFromViewModel;

        public PropertyBindingDefinitionVMP(Expression<Func<TControl, object>> pathFrom, Expression<Func<TViewModel, TProperty>> pathTo)
        {
            targetProperty = BindingPathBuilder.GetDependencyProperty(typeof(TControl), pathFrom);
            pathFromViewModel = pathTo ?? throw new ArgumentNullException(nameof(pathTo));
        }

        public void Apply(FrameworkElementFactory factory)
        {
            if (factory == null) throw new ArgumentNullException(nameof(factory));

            Binding binding = BindingPathBuilder.CreateRelativeBinding(pathFromViewModel);
            binding.Mode = BindingMode.OneWay;
            factory.SetBinding(targetProperty, binding);
        }
    }
}
