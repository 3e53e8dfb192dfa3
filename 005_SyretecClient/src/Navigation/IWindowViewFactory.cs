using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Builds the windows of a view type.
    /// </summary>
    public interface IWindowViewFactory
    {
        /// <summary>
        /// Builds a window for the parameter; the window is initialized when it is shown.
        /// </summary>
        IWindowView CreateWindowView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter);
    }
}
