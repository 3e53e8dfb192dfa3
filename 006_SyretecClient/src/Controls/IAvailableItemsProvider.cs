using System.Collections.Generic;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Hands out the items a view offers at the moment, e.g. the rows a table shows after
    /// filtering or the rows the user has selected.
    /// </summary>
    public interface IAvailableItemsProvider
    {
        /// <summary>
        /// The items offered that are of the given type, in the order the view shows them.
        /// </summary>
        IEnumerable<T> GetAvailableItems<T>();
    }
}
