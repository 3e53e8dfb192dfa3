using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Builds the parts of views of a view type that a hosting control asks for.
    /// </summary>
    public interface ISimpleControlViewFactory
    {
        /// <summary>
        /// Builds a part of a view; it is initialized when the hosting control shows it.
        /// </summary>
        ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, IViewTypeInfo viewTypeInfo, object parameter);
    }

    /// <summary>
    /// Builds the parts of views from arguments of type <typeparamref name="TCreateArgs"/>.
    /// </summary>
    public interface ISimpleControlViewFactory<in TCreateArgs> : ISimpleControlViewFactory
    {
        ISimpleControlView CreateSimpleControlView(ApplicationEvent evt, TCreateArgs args);
    }

    /// <summary>
    /// Builds the parts of views that show entities of one kind.
    /// </summary>
    public interface ISimpleEntityControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo> : ISimpleControlViewFactory
        where TDisplayInfo : class
    {
        /// <summary>
        /// Display info of the entities the parts show.
        /// </summary>
        TDisplayInfo DisplayInfo { get; }
    }
}
