using System;
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of control views made of a new control of type <typeparamref name="TControl"/>, a
    /// view model and a command provider; the derived class builds the view model and the commands
    /// and binds the control to them.
    /// </summary>
    public abstract class ControlViewFactorySimple<TControl, TViewModel, TParameter> : ViewFactoryBase, IControlViewFactory
        where TControl : FrameworkElement, new()
        where TViewModel : class, IViewModel
    {
        public IControlView CreateControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            if (viewTypeInfo == null)
                throw new ArgumentNullException(nameof(viewTypeInfo));

            IViewInfo viewInfo = CreateViewInfo(viewTypeInfo, parameter);
            TViewModel viewModel = NewViewModel(evt, viewInfo.ViewID, ConvertParameter<TParameter>(parameter));
            IAppCmdProvider commandProvider = NewCommandProvider(evt, viewModel);
            return WithDisposeViewModelPost(new View(this, viewModel, commandProvider, new TControl(), viewInfo));
        }

        protected abstract TViewModel NewViewModel(ApplicationEvent evt, UniqueID viewID, TParameter parameterValue);

        protected abstract IAppCmdProvider NewCommandProvider(ApplicationEvent evt, TViewModel viewModel);

        /// <summary>
        /// Binds the control to the view model, after the view model and the commands have been
        /// initialized.
        /// </summary>
        protected abstract void SetupAndBindControl(ApplicationEvent evt, TControl control, TViewModel viewModel);

        private sealed class View : ControlView<TViewModel, IAppCmdProvider, TControl>
        {
            private readonly ControlViewFactorySimple<TControl, TViewModel, TParameter> factory;

            public View(ControlViewFactorySimple<TControl, TViewModel, TParameter> factory, TViewModel viewModel, IAppCmdProvider commandProvider, TControl control, IViewInfo viewInfo)
                : base(viewModel, commandProvider, control, viewInfo)
            {
                this.factory = factory;
            }

            protected override void Init_SetupAndBindControl(ApplicationEvent evt)
            {
                base.Init_SetupAndBindControl(evt);
                factory.SetupAndBindControl(evt, ViewData.Control, ViewData.ViewModel);
            }
        }
    }
}
