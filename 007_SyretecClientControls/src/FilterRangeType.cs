namespace Syretec.Client.Controls
{
    /// <summary>
    /// Ranges of the entities a view/edit container of a filter selection works on.
    /// </summary>
    public static class FilterRangeType
    {
        /// <summary>
        /// Any entity, with the standard view flavor.
        /// </summary>
        public const int Any = 0;
    }
}
