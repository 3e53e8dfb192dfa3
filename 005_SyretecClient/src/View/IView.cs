using System;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// An open view: a control bound to its view model and to the commands of its command
    /// provider. The view owns both and closes them when it closes.
    /// </summary>
    public interface IView
    {
        IViewInfo ViewInfo { get; }

        IViewModel ViewModel { get; }

        IAppCmdProvider CommandProvider { get; }

        /// <summary>
        /// True once the view has closed.
        /// </summary>
        bool IsClosed { get; }

        /// <summary>
        /// Initializes the view model and the commands and binds the control to them; runs once,
        /// before the view is shown.
        /// </summary>
        void Initialize(ApplicationEvent evt);

        /// <summary>
        /// Closes the view, its commands and its view model. A second call does nothing.
        /// </summary>
        void Close(ApplicationEvent evt);

        /// <summary>
        /// Raised once, after the view has closed.
        /// </summary>
        event EventHandler Closed;
    }
}
