/*
 * Puts an IControlView into a new SCNormalWindow. Show and ShowDialog both call Initialize first.
 * Initialize runs only once and sets the window's size, title, command provider and content from
 * the view. Closing the window and closing the view both end in Close. Its IsClosed guard makes
 * the shutdown happen once and raises Closed a single time.
 */
using System;
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Window that shows a control view whose view type has no window of its own. The window
    /// shows the commands of the view: its main menu and, above the view, the entity tool bar
    /// (StandardDbMenuNames.MENU_TOOLBAR_ENTITY) unless the view shows it itself; the key gestures
    /// work in the window. Window and control view close together.
    /// </summary>
    internal sealed class ControlHostWindowView : IWindowView
    {
        private readonly SCNormalWindow window;
        private bool isInitialized;
        /// <summary>
        /// Set when the window is already closing, so Close does not call window.Close on it a
        /// second time.
        /// </summary>
        private bool isClosing;

        public ControlHostWindowView(IControlView controlView)
        {
            ControlView = controlView ?? throw new ArgumentNullException(nameof(controlView));
            window = new SCNormalWindow();
            window.Closed += Window_Closed;
            controlView.Closed += ControlView_Closed;
        }

        public event EventHandler Closed;

        public IControlView ControlView { get; }

        public Window Window => window;

        public IViewInfo ViewInfo => ControlView.ViewInfo;

        public IViewModel ViewModel => ControlView.ViewModel;

        public IAppCmdProvider CommandProvider => ControlView.CommandProvider;

        public bool IsClosed { get; private set; }

        /// <summary>
        /// Repeated Show or ShowDialog calls skip setup after the first.
        /// </summary>
        public void Initialize(ApplicationEvent evt)
        {
            if (isInitialized)
                return;
            isInitialized = true;

            // The control view is initialized before its control and commands are placed in the
            // window.
            ControlView.Initialize(evt);

            // A missing width or height keeps the window's default for that dimension.
            WindowSizeDefinition size = ViewInfo.ViewTypeInfo.WindowSize;
            if (size.Width.HasValue)
                window.Width = size.Width.Value;
            if (size.Height.HasValue)
                window.Height = size.Height.Value;
            // Example: SizeToContentWidth true and SizeToContentHeight false give
            // SizeToContent.Width.
            window.SizeToContent = size.SizeToContentWidth
                ? (size.SizeToContentHeight ? SizeToContent.WidthAndHeight : SizeToContent.Width)
                : (size.SizeToContentHeight ? SizeToContent.Height : SizeToContent.Manual);
            // With no title, the window gets an empty string.
            window.Title = ViewInfo.Title?.GetMessageText(UIData.Translator) ?? string.Empty;
            if (ControlView.CommandProvider != null)
                SCControl.SetSCAppCmdProvider(window, ControlView.CommandProvider);
            window.Content = SCToolbarTray.SCWithEntityToolbar(ControlView.Control, ControlView.CommandProvider);
        }

        public void Show(ApplicationEvent evt)
        {
            Initialize(evt);
            window.Show();
        }

        public bool? ShowDialog(ApplicationEvent evt)
        {
            Initialize(evt);
            // Kept so that DialogResult can be read after the dialog returns.
            DialogResult = window.ShowDialog();
            return DialogResult;
        }

        public bool? DialogResult { get; private set; }

        /// <summary>
        /// Returns false for a closed view. Otherwise a minimized window is restored first, and the
        /// result of Window.Activate is returned.
        /// </summary>
        public bool Activate(ApplicationEvent evt)
        {
            if (IsClosed)
                return false;

            if (window.WindowState == WindowState.Minimized)
                window.WindowState = WindowState.Normal;
            return window.Activate();
        }

        public void Close(ApplicationEvent evt)
        {
            if (IsClosed)
                return;
            // Set before window.Close, because closing raises Window_Closed, which calls Close
            // again; that reentrant call returns at once.
            IsClosed = true;

            if (!isClosing)
            {
                isClosing = true;
                window.Close();
            }
            ControlView.Close(evt);
            Closed?.Invoke(this, EventArgs.Empty);
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // The window has already closed, so Close only has to close the control view and raise
            // Closed.
            isClosing = true;
            Close(Tracer.Instance.GenericEvent);
        }

        private void ControlView_Closed(object sender, EventArgs e)
        {
            // A command of the view asked it to close: the window goes with it.
            Close(Tracer.Instance.GenericEvent);
        }
    }
}
