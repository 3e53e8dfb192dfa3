using System.Windows;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is a control, shown in an area of a window or in a window of its own.
    /// </summary>
    public interface IControlView : IView
    {
        FrameworkElement Control { get; }
    }
}
