using System.Windows;
using System.Windows.Data;
using Syretec.Client.Controls;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Binds the entity a control shows to the entity of its view model.
    /// </summary>
    internal static class EntityBinding
    {
        /// <summary>
        /// Binds the entity property of the control to the member path of the view model; a
        /// control that shows no entity is left as it is.
        /// </summary>
        public static void BindEntity(FrameworkElement control, object viewModel, string viewModelEntityPath)
        {
            if (control is IEntityControl entityControl && entityControl.EntityProperty != null)
            {
                BindingOperations.SetBinding(control, entityControl.EntityProperty,
                    new Binding(viewModelEntityPath) { Source = viewModel, Mode = BindingMode.OneWay });
            }
        }
    }
}
