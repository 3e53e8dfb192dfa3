using System.Windows;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is a window of its own.
    /// </summary>
    public interface IWindowView : IView
    {
        Window Window { get; }

        /// <summary>
        /// Shows the window without waiting for it to close.
        /// </summary>
        void Show(ApplicationEvent evt);

        /// <summary>
        /// Shows the window and waits until it is closed; the result tells how the user closed it.
        /// </summary>
        bool? ShowDialog(ApplicationEvent evt);

        /// <summary>
        /// How the user closed the window shown as dialog: true when confirmed, false or null
        /// when cancelled; null as long as the window has not been shown as dialog.
        /// </summary>
        bool? DialogResult { get; }

        /// <summary>
        /// Brings the window to the front, restoring it when it is minimized. False when the window
        /// has closed.
        /// </summary>
        bool Activate(ApplicationEvent evt);
    }
}
