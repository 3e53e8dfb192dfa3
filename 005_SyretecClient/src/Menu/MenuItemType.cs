namespace Syretec.Client.Menu
{
    /// <summary>
    /// Kind of a menu item a provider adds.
    /// </summary>
    public enum MenuItemType
    {
        /// <summary>
        /// A section of commands that open views.
        /// </summary>
        View,

        /// <summary>
        /// A section of commands that change data.
        /// </summary>
        Edit,

        /// <summary>
        /// A section of other commands.
        /// </summary>
        Other,
    }
}
