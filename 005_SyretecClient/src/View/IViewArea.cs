using Syretec.General.Trace;

namespace Syretec.Client.View
{
    /// <summary>
    /// A place in a window where control views open, for example a tab control.
    /// </summary>
    public interface IViewArea
    {
        /// <summary>
        /// Name under which views are opened in the area.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Shows the view in the area and brings it to the front; the area closes the view when
        /// the user closes it there.
        /// </summary>
        void ShowView(ApplicationEvent evt, IControlView view);

        /// <summary>
        /// Brings a view of the view type already open in the area with an equal parameter to the
        /// front. False when there is none.
        /// </summary>
        bool ActivateView(ApplicationEvent evt, string viewTypeID, object parameter);
    }
}
