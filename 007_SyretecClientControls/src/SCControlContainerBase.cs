using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of a simple control view made by a view factory: SCControlContractName names
    /// the view type, SCQueryParameter is handed to the factory (e.g. the ID of an entity), and
    /// the type of control the container hosts selects the factory registered for that view type.
    /// Whenever the name or the parameter changes, the former view is closed and a new one shown;
    /// a view that closes itself (e.g. after its entity was created) is replaced by a new one for
    /// the same name and parameter.
    /// </summary>
    public abstract class SCControlContainerBase : ContentControl
    {
        private static readonly Type ThisClass = typeof(SCControlContainerBase);

        public static readonly DependencyProperty SCControlContractNameProperty = DependencyProperty.Register(
            "SCControlContractName", typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCControlContainerBase)sender).SCScheduleOpen()
            });

        public static readonly DependencyProperty SCQueryParameterProperty = DependencyProperty.Register(
            "SCQueryParameter", typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCControlContainerBase)sender).SCScheduleOpen()
            });

        private static readonly DependencyPropertyKey SCViewAppCmdProviderPropertyKey = DependencyProperty.RegisterReadOnly(
            "SCViewAppCmdProvider", typeof(IAppCmdProvider), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCControlContainerBase)sender).OnSCViewAppCmdProviderChanged((IAppCmdProvider)args.OldValue, (IAppCmdProvider)args.NewValue)
            });

        /// <summary>
        /// Command provider of the view shown now; null while there is none. The view the
        /// container belongs to shows the commands of its hosted view with it (e.g. in a tool bar
        /// beside the container).
        /// </summary>
        public static readonly DependencyProperty SCViewAppCmdProviderProperty = SCViewAppCmdProviderPropertyKey.DependencyProperty;

        private ISimpleControlView view;
        private bool isOpenPending;

        static SCControlContainerBase()
        {
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        /// <summary>
        /// View type of the hosted simple control view.
        /// </summary>
        public string SCControlContractName
        {
            get { return (string)GetValue(SCControlContractNameProperty); }
            set { SetValue(SCControlContractNameProperty, value); }
        }

        /// <summary>
        /// Parameter of the hosted view.
        /// </summary>
        public object SCQueryParameter
        {
            get { return GetValue(SCQueryParameterProperty); }
            set { SetValue(SCQueryParameterProperty, value); }
        }

        /// <summary>
        /// The view shown now; null while there is none.
        /// </summary>
        public ISimpleControlView SCView => view;

        /// <summary>
        /// Command provider of the view shown now; null while there is none.
        /// </summary>
        public IAppCmdProvider SCViewAppCmdProvider => (IAppCmdProvider)GetValue(SCViewAppCmdProviderProperty);

        /// <summary>
        /// Control type the factories of the hosted views are registered for.
        /// </summary>
        protected abstract Type SCHostControlType { get; }

        /// <summary>
        /// Whether a view is shown for the parameter; a container of one entity shows none while
        /// it has no entity ID.
        /// </summary>
        protected virtual bool SCCanOpen(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Called after a new view has been opened and shown.
        /// </summary>
        protected virtual void OnSCControlOpened(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Called when the command provider of the view shown changes: a view opens or closes.
        /// The provider of a view that closes is left before the view is closed.
        /// </summary>
        protected virtual void OnSCViewAppCmdProviderChanged(IAppCmdProvider oldValue, IAppCmdProvider newValue)
        {
        }

        /// <summary>
        /// Opens the view again once all changes of this moment are done, so setting the name and
        /// then binding the parameter opens one view, not two.
        /// </summary>
        private void SCScheduleOpen()
        {
            if (isOpenPending)
            {
                return;
            }
            isOpenPending = true;
            Dispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(SCOpen));
        }

        private void View_Closed(object sender, EventArgs e)
        {
            if (ReferenceEquals(sender, view))
            {
                SCScheduleOpen();
            }
        }

        private void SCOpen()
        {
            isOpenPending = false;

            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent("OpenSimpleControlView");
            var method = new TraceMethodRef(this, ThisClass, nameof(SCOpen));
            Exception resultEx = null;
            Tracer.Instance.TraceBeginEvent(evt, ThisClass);
            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                ISimpleControlView oldView = view;
                view = null;
                Content = null;
                SetValue(SCViewAppCmdProviderPropertyKey, null);
                if (oldView != null)
                {
                    oldView.Closed -= View_Closed;
                    oldView.Close(evt);
                }

                string contractName = SCControlContractName;
                object parameter = SCQueryParameter;
                if (string.IsNullOrEmpty(contractName) || !SCCanOpen(parameter) || !UIData.IsInitialized)
                {
                    return;
                }

                ISimpleControlView newView = UIData.Navigation.CreateSimpleControlView(evt, SCHostControlType, contractName, parameter);
                if (newView == null)
                {
                    Tracer.Instance.TraceWarning(evt, method, "No view factory for {0} {1}", SCHostControlType.Name, contractName);
                    return;
                }

                newView.Initialize(evt);
                newView.Closed += View_Closed;
                view = newView;
                Content = newView.Control;
                SetValue(SCViewAppCmdProviderPropertyKey, newView.CommandProvider);
                OnSCControlOpened(evt);
            }
            catch (Exception ex)
            {
                // The container shows what went wrong instead of ending the program from a
                // dispatcher callback.
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                Content = new TextBlock { Text = ex.Message, TextWrapping = TextWrapping.Wrap };
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
                Tracer.Instance.TraceEndEvent(evt, ThisClass);
            }
        }
    }
}
