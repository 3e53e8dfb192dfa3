namespace Syretec.Client.View
{
    /// <summary>
    /// The main window of the client, with the areas control views open in.
    /// </summary>
    public interface IMainWindowView : IWindowView
    {
        /// <summary>
        /// The view area of the name; null when the window has none of that name.
        /// </summary>
        IViewArea GetViewArea(string name);
    }
}
