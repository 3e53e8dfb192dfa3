using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of view models the owner fills itself, e.g. the rows of a table to edit. The list
    /// initializes the view models it holds together with itself and closes a view model when it
    /// is removed.
    /// </summary>
    /// <typeparam name="T">Type of the view models.</typeparam>
    public class BasicListViewModel<T> : ViewModel, IListViewModel
        where T : class, IViewModel
    {
        private readonly ObservableCollection<T> items = new ObservableCollection<T>();
        private T selectedItem;

        public BasicListViewModel()
        {
            Items = new ReadOnlyObservableCollection<T>(items);
        }

        /// <summary>
        /// The view models of the list in the order they were added.
        /// </summary>
        public ReadOnlyObservableCollection<T> Items { get; }

        public int ItemCount => items.Count;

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

        /// <summary>
        /// Adds a view model; it is initialized at once when the list already is.
        /// </summary>
        public Task AddListItemAsync(ApplicationEvent evt, T item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            AddItem(evt, item);
            OnPropertyChanged(nameof(ItemCount));
            OnItemsChanged(evt);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds several view models in their order.
        /// </summary>
        public Task AddManyListItemsAsync(ApplicationEvent evt, IEnumerable<T> newItems)
        {
            if (newItems == null)
                throw new ArgumentNullException(nameof(newItems));

            foreach (T item in newItems)
                AddItem(evt, item);

            OnPropertyChanged(nameof(ItemCount));
            OnItemsChanged(evt);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes a view model and closes it.
        /// </summary>
        public void RemoveListItem(ApplicationEvent evt, T item)
        {
            if (item == null || !items.Remove(item))
                return;

            if (ReferenceEquals(selectedItem, item))
                SelectedItem = null;

            item.Close(evt);
            OnPropertyChanged(nameof(ItemCount));
            OnItemsChanged(evt);
        }

        /// <summary>
        /// Removes and closes all view models.
        /// </summary>
        public void ClearListItems(ApplicationEvent evt)
        {
            if (items.Count == 0)
                return;

            List<T> removed = items.ToList();
            SelectedItem = null;
            items.Clear();
            foreach (T item in removed)
                item.Close(evt);

            OnPropertyChanged(nameof(ItemCount));
            OnItemsChanged(evt);
        }

        /// <summary>
        /// Runs after every change of the items.
        /// </summary>
        protected virtual void OnItemsChanged(ApplicationEvent evt)
        {
        }

        private void AddItem(ApplicationEvent evt, T item)
        {
            items.Add(item);
            if (IsInitialized)
                item.Initialize(evt);
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            foreach (T item in items.ToList())
                item.Initialize(evt);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            foreach (T item in items.ToList())
                item.Close(evt);
            base.CloseData(evt);
        }
    }
}
