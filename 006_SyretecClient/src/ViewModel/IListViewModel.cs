using System.Collections;
using System.ComponentModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List a table view shows, without the type of its items.
    /// </summary>
    public interface IListViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The items of the list.
        /// </summary>
        IEnumerable ListItems { get; }

        /// <summary>
        /// The item the user has selected, or null.
        /// </summary>
        object SelectedListItem { get; set; }
    }
}
