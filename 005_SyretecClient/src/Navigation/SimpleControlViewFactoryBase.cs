using System;
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of parts of views whose view model takes its data from a parameter the hosting
    /// view passes in: the parameter the part was created with is passed once the view model is
    /// initialized; the host passes later values to the view model itself.
    /// </summary>
    public abstract class SimpleControlViewFactoryBase<TViewModel, TControl, TQueryParameter> : ViewFactoryBase, ISimpleControlViewFactory
        where TViewModel : class, IViewModel
        where TControl : FrameworkElement, new()
    {
        public ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            if (viewTypeInfo == null)
                throw new ArgumentNullException(nameof(viewTypeInfo));

            IViewInfo viewInfo = CreateViewInfo(viewTypeInfo, parameter);
            TViewModel viewModel = CreateViewModel(evt);
            IAppCmdProvider commandProvider = CreateCommandProvider(evt, viewModel);
            bool hasParameter = parameter != null && !(parameter is NoData);
            return WithDisposeViewModelPost(new View(this, viewModel, commandProvider, new TControl(), viewInfo,
                hasParameter, hasParameter ? ConvertParameter<TQueryParameter>(parameter) : default));
        }

        /// <summary>
        /// Flavor of the part; flavor 0 unless the factory says otherwise.
        /// </summary>
        public int ViewFlavor { get; protected set; }

        protected abstract TViewModel CreateViewModel(ApplicationEvent evt);

        protected abstract IAppCmdProvider CreateCommandProvider(ApplicationEvent evt, TViewModel viewModel);

        /// <summary>
        /// Binds the control to the view model once both are initialized.
        /// </summary>
        protected abstract void SetupAndBindControl(ApplicationEvent evt, TControl control, TViewModel viewModel);

        private sealed class View : SimpleControlView<TViewModel, IAppCmdProvider, TControl>
        {
            private readonly SimpleControlViewFactoryBase<TViewModel, TControl, TQueryParameter> factory;
            private readonly bool hasParameter;
            private readonly TQueryParameter parameter;

            public View(SimpleControlViewFactoryBase<TViewModel, TControl, TQueryParameter> factory, TViewModel viewModel, IAppCmdProvider commandProvider, TControl control, IViewInfo viewInfo, bool hasParameter, TQueryParameter parameter)
                : base(viewModel, commandProvider, control, viewInfo)
            {
                this.factory = factory;
                this.hasParameter = hasParameter;
                this.parameter = parameter;
            }

            protected override void Init_SetupAndBindControl(ApplicationEvent evt)
            {
                base.Init_SetupAndBindControl(evt);
                factory.SetupAndBindControl(evt, ViewData.Control, ViewData.ViewModel);

                // The load is not awaited; the view model reports it through its properties.
                if (hasParameter && ViewData.ViewModel is IControlViewModelBase<TQueryParameter> parameterized)
                    _ = parameterized.UpdateQueryParameterAsync(evt, parameter);
            }
        }
    }
}
