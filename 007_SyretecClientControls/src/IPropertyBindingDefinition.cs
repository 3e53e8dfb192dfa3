using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// One property of a control built by a data template: either bound to the item the template
    /// shows or set to a fixed value.
    /// </summary>
    public interface IPropertyBindingDefinition
    {
        /// <summary>
        /// Sets the binding or value on the factory of the template's control.
        /// </summary>
        void Apply(FrameworkElementFactory factory);
    }
}
