using Syretec.Client.View;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Window sizes of the database views: single entities and lists of entities. A list that also
    /// shows the edit part of the selected entry is wider than a plain list.
    /// </summary>
    public static class WindowSizesDb
    {
        /// <summary>
        /// Size of a view of one entity.
        /// </summary>
        public static WindowSizeDefinition Standard { get; } = WindowSizeDefinition.FromWidthAndHeight(600, 500);

        /// <summary>
        /// Size of a plain list of entities.
        /// </summary>
        public static WindowSizeDefinition EntityList { get; } = WindowSizeDefinition.FromWidthAndHeight(600, 600);

        /// <summary>
        /// Size of a list with the view and edit part of the selected entity beside it.
        /// </summary>
        public static WindowSizeDefinition EntityListViewEdit { get; } = WindowSizeDefinition.FromWidthAndHeight(900, 600);

        /// <summary>
        /// Size of a list with the view, edit and create part of the selected entity beside it.
        /// </summary>
        public static WindowSizeDefinition EntityListViewEditCreate { get; } = WindowSizeDefinition.FromWidthAndHeight(900, 600);
    }
}
