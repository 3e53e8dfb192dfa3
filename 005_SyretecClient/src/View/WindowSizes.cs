namespace Syretec.Client.View
{
    /// <summary>
    /// Window sizes shared by the general views.
    /// </summary>
    public static class WindowSizes
    {
        /// <summary>
        /// Size of a main or other large window.
        /// </summary>
        public static WindowSizeDefinition Standard { get; } = WindowSizeDefinition.FromWidthAndHeight(1024, 768);

        /// <summary>
        /// Size of a small dialog.
        /// </summary>
        public static WindowSizeDefinition Dialog { get; } = WindowSizeDefinition.FromWidthAndContentHeight(400);
    }
}
