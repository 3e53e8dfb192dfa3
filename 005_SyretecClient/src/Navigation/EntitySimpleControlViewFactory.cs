using System;
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of parts of views about an entity that bring their own view model and view, such
    /// as the documents of a category.
    /// </summary>
    public abstract class EntitySimpleControlViewFactory<TViewModel, TDisplayInfo, TControl> : ViewFactoryBase, ISimpleControlViewFactory
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
        where TControl : FrameworkElement
    {
        private TDisplayInfo displayInfo;

        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        public ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter)
        {
            if (viewTypeInfo == null)
                throw new ArgumentNullException(nameof(viewTypeInfo));

            TViewModel viewModel = NewViewModel(evt, NoData.Instance);
            // The hosting view passes the ID of the entity (e.g. the category whose documents are
            // shown); the view model loads for it once its view has initialized it.
            if (parameter != null && !(parameter is NoData) && viewModel is IControlViewModelBase<long> parameterized)
                viewModel.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == nameof(IViewModel.IsInitialized))
                        _ = parameterized.UpdateQueryParameterAsync(evt, ConvertParameter<long>(parameter));
                };
            IAppCmdProvider commandProvider = NewCommandProvider(evt, viewModel);
            return WithDisposeViewModelPost(NewSimpleControlView(evt, viewModel, commandProvider, CreateViewInfo(viewTypeInfo, parameter)));
        }

        protected abstract TViewModel NewViewModel(ApplicationEvent evt, NoData parameterValue);

        protected abstract IAppCmdProvider NewCommandProvider(ApplicationEvent evt, TViewModel viewModel);

        protected abstract ISimpleControlView<TControl> NewSimpleControlView(ApplicationEvent evt, TViewModel viewModel, IAppCmdProvider commandProvider, IViewInfo viewInfo);

        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityIcon;
    }
}
