/*
 * Builds a window for a view type in three steps that the derived class supplies: first the view
 * model from the converted parameter, then the command provider for that view model, then the
 * window from both plus the view description.
 */
using System;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of windows made of a view model, a command provider and a window view; the derived
    /// class builds the three.
    /// </summary>
    public abstract class WindowViewFactorySimple<TViewModel, TCommandProvider, TParameter> : ViewFactoryBase, IWindowViewFactory
        where TViewModel : class, IViewModel
        where TCommandProvider : class, IAppCmdProvider
    {
        public IWindowView CreateWindowView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            if (viewTypeInfo == null)
                throw new ArgumentNullException(nameof(viewTypeInfo));

            // A parameter of another type raises ArgumentException unless it converts through
            // IConvertible; null yields the default of TParameter.
            TViewModel viewModel = NewViewModel(evt, ConvertParameter<TParameter>(parameter));
            TCommandProvider commandProvider = NewCommandProvider(evt, viewModel);
            // The view info keeps the raw parameter, not the converted one; closing the window
            // runs DisposeViewModelPost.
            return WithDisposeViewModelPost(NewWindowView(evt, viewModel, commandProvider, CreateViewInfo(viewTypeInfo, parameter)));
        }

        protected abstract TViewModel NewViewModel(ApplicationEvent evt, TParameter parameterValue);

        protected abstract TCommandProvider NewCommandProvider(ApplicationEvent evt, TViewModel viewModel);

        protected abstract IWindowView NewWindowView(ApplicationEvent evt, TViewModel viewModel, TCommandProvider commandProvider, IViewInfo viewInfo);
    }
}
