using System;
using System.ComponentModel;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// A view that is a window. The window opens with the size of its view type and shows the
    /// title the title binder computes from the view info; closing the window closes the view and
    /// closing the view closes the window.
    /// </summary>
    public class WindowView<TViewModel, TCommandProvider, TWindow>
        : ViewBase<TViewModel, TCommandProvider, TWindow>, IWindowView
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
        where TWindow : Window
    {
        private readonly IGenericPropertyBinder windowTitleBinder;
        private bool isWindowClosing;
        private bool isDialog;

        public WindowView(TViewModel viewModel, TCommandProvider commandProvider, TWindow window, IViewInfo viewInfo, IGenericPropertyBinder windowTitleBinder)
            : base(viewModel, commandProvider, window, viewInfo)
        {
            this.windowTitleBinder = windowTitleBinder;
            window.Closed += Window_Closed;
        }

        public Window Window => ViewData.Control;

        public void Show(ApplicationEvent evt)
        {
            Initialize(evt);
            Window.Show();
        }

        public bool? ShowDialog(ApplicationEvent evt)
        {
            Initialize(evt);
            isDialog = true;
            DialogResult = Window.ShowDialog();
            return DialogResult;
        }

        public bool? DialogResult { get; private set; }

        public bool Activate(ApplicationEvent evt)
        {
            if (IsClosed)
                return false;

            if (Window.WindowState == WindowState.Minimized)
                Window.WindowState = WindowState.Normal;
            if (!Window.IsVisible)
                Window.Show();
            return Window.Activate();
        }

        protected override void Init_SetupAndBindControl(ApplicationEvent evt)
        {
            base.Init_SetupAndBindControl(evt);

            WindowSizeDefinition size = ViewInfo.ViewTypeInfo.WindowSize;
            if (size.Width.HasValue)
                Window.Width = size.Width.Value;
            if (size.Height.HasValue)
                Window.Height = size.Height.Value;
            Window.SizeToContent = size.SizeToContentWidth
                ? (size.SizeToContentHeight ? SizeToContent.WidthAndHeight : SizeToContent.Width)
                : (size.SizeToContentHeight ? SizeToContent.Height : SizeToContent.Manual);

            windowTitleBinder?.SetBinding(Window, Window.TitleProperty, ViewInfo);
        }

        protected override void CloseControl(ApplicationEvent evt)
        {
            // A window that is closing by itself is not closed a second time.
            if (isWindowClosing)
                return;
            isWindowClosing = true;

            // A dialog closes with the result its commands decided on, which ShowDialog returns.
            bool? result = CommandProvider?.DialogResult;
            if (isDialog && result.HasValue)
                Window.DialogResult = result;
            else
                Window.Close();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            Window.Closed -= Window_Closed;
            isWindowClosing = true;
            Close(Tracer.Instance.GenericEvent);
        }
    }
}
