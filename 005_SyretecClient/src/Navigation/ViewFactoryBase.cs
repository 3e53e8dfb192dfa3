using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// What all view factories share: the title and icon of the views they build and the
    /// parameter the views are opened with. A factory names the title of its views with a nested
    /// user message whose name ends with "_Title"; without one the name of the view type is the
    /// title.
    /// </summary>
    public abstract class ViewFactoryBase
    {
        /// <summary>
        /// Computes the title of a window from its view info.
        /// </summary>
        private static readonly GenericPropertyBinder<IViewInfo, string> windowTitleBinder =
            new GenericPropertyBinder<IViewInfo, string>(vi => GetTitleText(vi));

        private readonly Lazy<UserMessage> title;

        protected ViewFactoryBase()
        {
            title = new Lazy<UserMessage>(RetrieveTitle);
        }

        /// <summary>
        /// Binder that sets the title of a window to the translated title of its view.
        /// </summary>
        protected IGenericPropertyBinder WindowTitleBinder => windowTitleBinder;

        /// <summary>
        /// Title of the views; null lets the view type name them.
        /// </summary>
        protected UserMessage Title => title.Value;

        /// <summary>
        /// The title message nested in the factory class.
        /// </summary>
        protected virtual UserMessage RetrieveTitle()
        {
            Type messageType = GetType()
                .GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(t => typeof(UserMessage).IsAssignableFrom(t)
                    && !t.IsAbstract
                    && t.Name.EndsWith("_Title", StringComparison.Ordinal)
                    && t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) != null);

            return messageType == null ? null : (UserMessage)Activator.CreateInstance(messageType, nonPublic: true);
        }

        /// <summary>
        /// Icon shown beside the title; the base shows none.
        /// </summary>
        protected virtual IIconDefinition RetrieveTitleIcon() => null;

        /// <summary>
        /// Describes a new view of the view type.
        /// </summary>
        protected IViewInfo CreateViewInfo(IViewTypeInfo viewTypeInfo, object parameter)
            => new ViewInfo(viewTypeInfo, parameter, Title, RetrieveTitleIcon());

        /// <summary>
        /// The parameter as the views of the factory take it. A view that takes no data accepts
        /// any parameter; a missing parameter becomes the default of its type.
        /// </summary>
        protected static TParameter ConvertParameter<TParameter>(object parameter)
        {
            if (parameter is TParameter typed)
                return typed;

            if (typeof(TParameter) == typeof(General.Data.NoData))
                return (TParameter)(object)General.Data.NoData.Instance;

            if (parameter == null)
                return default;

            if (parameter is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(TParameter)))
                return (TParameter)Convert.ChangeType(parameter, typeof(TParameter), CultureInfo.InvariantCulture);

            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                "The view takes a parameter of type {0}, not {1}.", typeof(TParameter).Name, parameter.GetType().Name), nameof(parameter));
        }

        /// <summary>
        /// Work left to do once a view of the factory has closed and its view model is closed,
        /// such as releasing large data off the UI thread. The base has none.
        /// </summary>
        protected virtual Task DisposeViewModelPost(ApplicationEvent evt, IViewModel viewModel) => Task.CompletedTask;

        /// <summary>
        /// Lets <see cref="DisposeViewModelPost"/> run when the view closes; returns the view.
        /// </summary>
        protected TView WithDisposeViewModelPost<TView>(TView view)
            where TView : class, IView
        {
            if (view != null)
                view.Closed += async (sender, e) => await RunDisposeViewModelPostAsync(view.ViewModel).ConfigureAwait(true);
            return view;
        }

        private async Task RunDisposeViewModelPostAsync(IViewModel viewModel)
        {
            ApplicationEvent evt = Tracer.Instance.GenericEvent;
            var method = new TraceMethodRef(this, typeof(ViewFactoryBase), nameof(DisposeViewModelPost));
            try
            {
                await DisposeViewModelPost(evt, viewModel).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                // The view is gone; a failure here can only be recorded.
                Tracer.Instance.TraceException(evt, method, ex);
            }
        }

        private static string GetTitleText(IViewInfo viewInfo)
            => viewInfo.Title?.GetMessageText(UIData.Translator) ?? viewInfo.ViewTypeInfo.ViewTypeID;
    }
}
