namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Checks of query parameters that view models share.
    /// </summary>
    public static class QueryParameterValidators
    {
        /// <summary>
        /// An ID of an entity stored in the database: greater than zero. Entities that exist only
        /// in the client have IDs of zero or less, and there is nothing to load for them.
        /// </summary>
        public static bool IsValidID(long id)
        {
            return id > 0;
        }
    }
}
