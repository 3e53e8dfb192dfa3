using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Binds a property of the template's control to a property of the view model the template
    /// shows, e.g. SCLocation of a location view to Location of the relation view model.
    /// </summary>
    public class PropertyBindingDefinitionVM<TControl, TViewModel> : IPropertyBindingDefinition where TControl : DependencyObject
    {
        private readonly DependencyProperty targetProperty;
        private readonly LambdaExpression pathFromViewModel;

        public PropertyBindingDefinitionVM(Expression<Func<TControl, object>> pathFrom, Expression<Func<TViewModel, object>> pathTo)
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
