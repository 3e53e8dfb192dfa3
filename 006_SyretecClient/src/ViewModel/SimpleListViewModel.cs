using System.Collections;
using Syretec.General.Collections;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of simple objects a table view shows, such as the candidates found for a missing
    /// file, with the one the user has selected. The owner fills <see cref="Items"/>.
    /// </summary>
    /// <typeparam name="T">Type of the items.</typeparam>
    public class SimpleListViewModel<T> : SimpleObservable, IListViewModel
        where T : class
    {
        private T selectedItem;

        public SimpleListViewModel()
        {
            Items = new ObservableCollectionBulk<T>();
            Items.CollectionChanged += (s, e) =>
            {
                // A selected item that leaves the list is no longer selected.
                if (selectedItem != null && !Items.Contains(selectedItem))
                    SelectedItem = null;
            };
        }

        /// <summary>
        /// The items of the list.
        /// </summary>
        public ObservableCollectionBulk<T> Items { get; }

        public T SelectedItem
        {
            get { return selectedItem; }
            set { SetPropertyValue(ref selectedItem, value); }
        }

        IEnumerable IListViewModel.ListItems => Items;

        object IListViewModel.SelectedListItem
        {
            get { return SelectedItem; }
            set { SelectedItem = value as T; }
        }
    }
}
