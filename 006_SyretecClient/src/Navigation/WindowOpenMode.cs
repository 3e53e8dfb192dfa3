namespace Syretec.Client.Navigation
{
    /// <summary>
    /// How a view is opened in a window.
    /// </summary>
    public enum WindowOpenMode
    {
        /// <summary>
        /// At most one window shows a view of the kind; opening it again brings that window to
        /// the front with the new parameter.
        /// </summary>
        UniqueView,

        /// <summary>
        /// Modal dialog; the caller waits until it is closed.
        /// </summary>
        Dialog,

        /// <summary>
        /// Modal dialog without window frame, opened beside the element the user works with.
        /// </summary>
        PopupDialog,
    }
}
