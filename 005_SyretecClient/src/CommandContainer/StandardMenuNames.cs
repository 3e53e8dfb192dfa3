namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Names of the menus and sections every client has; command providers place their commands
    /// there with menu references.
    /// </summary>
    public static class StandardMenuNames
    {
        /// <summary>
        /// The main menu of the main window.
        /// </summary>
        public const string MENU_MAIN = nameof(MENU_MAIN);

        /// <summary>
        /// The tool bar of the main window.
        /// </summary>
        public const string MENU_TOOLBAR = nameof(MENU_TOOLBAR);

        /// <summary>
        /// Section of a context menu for commands that copy or create from the selected entry.
        /// </summary>
        public const string CTXMEN_COPY_SEC = nameof(CTXMEN_COPY_SEC);
    }
}
