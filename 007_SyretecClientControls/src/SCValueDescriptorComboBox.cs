using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Combo box to choose one value of an enumeration; each value is shown by the view TView
    /// with the descriptor of the value map. SCValue is the chosen value.
    /// </summary>
    public class SCValueDescriptorComboBox<T, TView> : DRABETROComboBox
        where TView : SCValueDescriptorView<T>
    {
        private static readonly Type ThisClass = typeof(SCValueDescriptorComboBox<T, TView>);

        public static readonly DependencyProperty SCValueProperty = DependencyProperty.Register(
            "SCValue", typeof(T), ThisClass,
            new FrameworkPropertyMetadata { BindsTwoWayByDefault = true });

        public SCValueDescriptorComboBox(ValueDescriptorMap<T> map)
        {
            if (map == null) throw new ArgumentNullException(nameof(map));

            // Every value the map describes can be chosen, in the order of the map.
            ItemsSource = map.Descriptors.Select(d => d.Value).ToList();
            ItemTemplate = SCControl.CreateDataTemplate<TView>(new PropertyBindingDefinition<TView>(c => c.SCValue));
            SetBinding(SelectedItemProperty, new Binding(nameof(SCValue)) { RelativeSource = RelativeSource.Self, Mode = BindingMode.TwoWay });
        }

        public T SCValue
        {
            get { return (T)GetValue(SCValueProperty); }
            set { SetValue(SCValueProperty, value); }
        }

        /// <summary>
        /// Binds the chosen value two-way to the property the selector names.
        /// </summary>
        public BindingExpressionBase SCBindDataEntry<TSource>(TSource dataContext, Expression<Func<TSource, T>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.TwoWay);
            binding.ValidatesOnDataErrors = true;
            binding.ValidatesOnNotifyDataErrors = true;
            return SetBinding(SCValueProperty, binding);
        }
    }
}
