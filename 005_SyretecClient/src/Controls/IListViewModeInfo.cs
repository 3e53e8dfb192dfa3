using Syretec.Client.ViewModel;
using System.Collections;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// One way a list shows its entries: its mode, the order of the entries and the values a text
    /// filter searches.
    /// </summary>
    public interface IListViewModeInfo
    {
        ListViewModeDescriptor Descriptor { get; }

        /// <summary>
        /// Order of the entries until the user sorts otherwise; null keeps the order of loading.
        /// </summary>
        IComparer DefaultComparer { get; }

        /// <summary>
        /// Values a text filter searches; null when the list cannot be filtered.
        /// </summary>
        IViewModelPropertyValueSelector ValueSelector { get; }
    }
}
