using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is a control, opened in an area of a window or in a window of its own.
    /// </summary>
    public class ControlView<TViewModel, TCommandProvider, TControl>
        : ViewBase<TViewModel, TCommandProvider, TControl>, IControlView
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
        where TControl : FrameworkElement
    {
        public ControlView(TViewModel viewModel, TCommandProvider commandProvider, TControl control, IViewInfo viewInfo)
            : base(viewModel, commandProvider, control, viewInfo)
        {
        }

        public FrameworkElement Control => ViewData.Control;
    }
}
