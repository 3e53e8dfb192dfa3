namespace Syretec.Client.Controls
{
    /// <summary>
    /// The list modes every list view knows.
    /// </summary>
    public static class StandardListViewModeDescriptor
    {
        /// <summary>
        /// One row per entry with one column per property.
        /// </summary>
        public static ListViewModeDescriptor Table { get; } = new ListViewModeDescriptor("Table");

        /// <summary>
        /// One item per entry, drawn by an item template.
        /// </summary>
        public static ListViewModeDescriptor List { get; } = new ListViewModeDescriptor("List");
    }
}
