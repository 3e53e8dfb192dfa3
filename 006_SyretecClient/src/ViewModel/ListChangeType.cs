namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Kind of change of a list of view models. Some kinds go by more than one name; the names of
    /// one kind have the same value.
    /// </summary>
    public enum ListChangeType
    {
        /// <summary>
        /// The list was filled anew; the event carries no single item.
        /// </summary>
        BulkUpdate,

        /// <summary>
        /// One item was added; the event carries it.
        /// </summary>
        ItemAdded,

        /// <summary>
        /// One item was removed; the event carries it.
        /// </summary>
        ItemRemoved,

        /// <summary>
        /// The list was emptied: for its listeners a list filled anew with no items.
        /// </summary>
        Cleared = BulkUpdate,

        Reset = BulkUpdate,
        Add = ItemAdded,
        New = ItemAdded,
        ItemInserted = ItemAdded,
        Remove = ItemRemoved,
        Removed = ItemRemoved,
    }
}
