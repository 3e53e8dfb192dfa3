namespace Syretec.Client.Controls
{
    /// <summary>
    /// Flavors of the list definitions of an entity that is listed in a short form (a few columns,
    /// the default) and in a long form with all its details.
    /// </summary>
    public enum CommonListViewMode
    {
        /// <summary>
        /// The short list, the default.
        /// </summary>
        Simple = 0,

        /// <summary>
        /// The list with all details.
        /// </summary>
        Detail = 1,
    }
}
