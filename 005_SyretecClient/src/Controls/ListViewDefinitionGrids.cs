namespace Syretec.Client.Controls
{
    /// <summary>
    /// Flavors of the list definitions of an entity whose lists come as a plain grid and as a grid
    /// with a check box per row (to choose several entities); the flavor picks the definition.
    /// </summary>
    public enum ListViewDefinitionGrids
    {
        /// <summary>
        /// The plain grid, the list of the entity everywhere else.
        /// </summary>
        GridDefault = 0,

        /// <summary>
        /// The grid with a check box per row.
        /// </summary>
        GridWithChecked = 1,
    }
}
