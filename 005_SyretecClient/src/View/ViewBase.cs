using System;
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// Base of all views: binds the control to the view model and hands the view model and the
    /// command provider down the element tree of the control, where the controls find their data
    /// and commands. Closing the view disposes the commands and closes the view model.
    /// </summary>
    public abstract class ViewBase<TViewModel, TCommandProvider, TControl> : IView
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
        where TControl : FrameworkElement
    {
        private static readonly Type ThisClass = typeof(ViewBase<TViewModel, TCommandProvider, TControl>);

        private bool isInitialized;

        protected ViewBase(TViewModel viewModel, TCommandProvider commandProvider, TControl control, IViewInfo viewInfo)
        {
            ViewData = new ViewData<TViewModel, TCommandProvider, TControl>(
                viewModel ?? throw new ArgumentNullException(nameof(viewModel)),
                commandProvider,
                control ?? throw new ArgumentNullException(nameof(control)));
            ViewInfo = viewInfo ?? throw new ArgumentNullException(nameof(viewInfo));
        }

        public event EventHandler Closed;

        public IViewInfo ViewInfo { get; }

        public IViewModel ViewModel => ViewData.ViewModel;

        public IAppCmdProvider CommandProvider => ViewData.CommandProvider;

        public bool IsClosed { get; private set; }

        /// <summary>
        /// View model, command provider and control of the view.
        /// </summary>
        protected ViewData<TViewModel, TCommandProvider, TControl> ViewData { get; }

        public void Initialize(ApplicationEvent evt)
        {
            if (isInitialized)
                return;
            isInitialized = true;

            var method = new TraceMethodRef(this, ThisClass, nameof(Initialize));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                ViewData.ViewModel.Initialize(evt);
                if (ViewData.CommandProvider != null)
                {
                    ViewData.CommandProvider.Initialize(evt);
                    ViewData.CommandProvider.CloseViewRequested += CommandProvider_CloseViewRequested;
                }

                Init_SetupAndBindControl(evt);
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                throw;
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        public void Close(ApplicationEvent evt)
        {
            if (IsClosed)
                return;
            IsClosed = true;

            try
            {
                CloseControl(evt);
            }
            finally
            {
                if (ViewData.CommandProvider != null)
                {
                    ViewData.CommandProvider.CloseViewRequested -= CommandProvider_CloseViewRequested;
                    ViewData.CommandProvider.Dispose();
                }
                ViewData.ViewModel.Close(evt);
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Binds the control to the view model and the commands. The base gives the control the
        /// view model as data context and hands view model and command provider down its tree.
        /// </summary>
        protected virtual void Init_SetupAndBindControl(ApplicationEvent evt)
        {
            TControl control = ViewData.Control;
            control.DataContext = ViewData.ViewModel;
            SCControl.SetSCViewModel(control, ViewData.ViewModel);
            if (ViewData.CommandProvider != null)
                SCControl.SetSCAppCmdProvider(control, ViewData.CommandProvider);
        }

        /// <summary>
        /// Takes the control off the screen when the view closes. The base has nothing to do; a
        /// window closes its window here.
        /// </summary>
        protected virtual void CloseControl(ApplicationEvent evt)
        {
        }

        private void CommandProvider_CloseViewRequested(object sender, AppCmdEventArgs e)
        {
            ApplicationEvent evt = e?.Evt ?? Tracer.Instance.GenericEvent;
            Close(evt);
        }

        public override string ToString() => GetType().Name + " " + ViewInfo;
    }
}
