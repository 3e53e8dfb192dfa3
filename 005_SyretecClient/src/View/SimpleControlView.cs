/*
 * Lets a control placed inside another view act as a view of its own; the constructor hands
 * everything to ViewBase, and both Control properties read the same control back from ViewData.
 */
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is part of another view.
    /// </summary>
    public class SimpleControlView<TViewModel, TCommandProvider, TControl>
        : ViewBase<TViewModel, TCommandProvider, TControl>, ISimpleControlView<TControl>
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
        where TControl : FrameworkElement
    {
        public SimpleControlView(TViewModel viewModel, TCommandProvider commandProvider, TControl control, IViewInfo viewInfo)
            : base(viewModel, commandProvider, control, viewInfo)
        {
        }

        public TControl Control => ViewData.Control;

        /// <summary>
        /// Explicit implementation, so a caller holding only the non-generic ISimpleControlView
        /// gets the same control, typed as FrameworkElement.
        /// </summary>
        FrameworkElement ISimpleControlView.Control => ViewData.Control;
    }
}
