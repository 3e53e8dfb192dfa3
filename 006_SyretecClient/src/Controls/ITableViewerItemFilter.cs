using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Decides which items a table viewer shows; it tells when its decision may have changed, so
    /// the viewer filters its items again.
    /// </summary>
    public interface ITableViewerItemFilter
    {
        /// <summary>
        /// Raised when the filter may decide otherwise than before.
        /// </summary>
        event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Whether the item is shown.
        /// </summary>
        bool IsVisible(object item);
    }
}
