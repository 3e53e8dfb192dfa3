using System.Windows;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// A value computed from a source object that is bound to a property of a control; the
    /// control shows the new value whenever one of the source properties the value is read from
    /// changes.
    /// </summary>
    public interface IGenericPropertyBinder
    {
        /// <summary>
        /// Computes the value for the given source now; null when the source is null or a member
        /// on the way to the value is null.
        /// </summary>
        object GetValue(object source);

        /// <summary>
        /// Binds the property of the target to the value computed from the source.
        /// </summary>
        void SetBinding(DependencyObject target, DependencyProperty targetProperty, object source);
    }
}
