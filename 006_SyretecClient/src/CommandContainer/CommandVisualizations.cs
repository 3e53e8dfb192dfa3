namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// How prominently a view shows a command.
    /// </summary>
    public enum CommandVisualizations
    {
        /// <summary>
        /// Shown with its icon wherever the view shows commands.
        /// </summary>
        Default,

        /// <summary>
        /// Shown with icon and name, e.g. in a context menu or a tool bar with texts.
        /// </summary>
        Extended,
    }
}
