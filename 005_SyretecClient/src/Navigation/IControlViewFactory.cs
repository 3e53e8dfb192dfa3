using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Builds the control views of a view type.
    /// </summary>
    public interface IControlViewFactory
    {
        /// <summary>
        /// Builds a control view for the parameter; the view is initialized when it is shown.
        /// </summary>
        IControlView CreateControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter);
    }

    /// <summary>
    /// Builds the control views of a view type that shows entities of one kind.
    /// </summary>
    public interface IControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo> : IControlViewFactory
        where TDisplayInfo : class
    {
        /// <summary>
        /// Display info of the entities the views show.
        /// </summary>
        TDisplayInfo DisplayInfo { get; }
    }
}
