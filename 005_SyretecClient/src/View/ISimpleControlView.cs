using System.Windows;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is part of another view, created for a control placed in that view.
    /// </summary>
    public interface ISimpleControlView : IView
    {
        FrameworkElement Control { get; }
    }

    /// <summary>
    /// A part of another view whose control has the type <typeparamref name="TControl"/>.
    /// </summary>
    public interface ISimpleControlView<out TControl> : ISimpleControlView
        where TControl : FrameworkElement
    {
        new TControl Control { get; }
    }
}
