using System.ComponentModel;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of view models in which the user checks several entries. <see cref="IsSelected"/>
    /// tells whether all, none or some entries are checked, and checks or unchecks all of them at
    /// once.
    /// </summary>
    /// <typeparam name="T">Type of the view models.</typeparam>
    public class BasicListViewModelMultiSelect<T> : BasicListViewModel<T>
        where T : class, IViewModel, IMultiSelectItem
    {
        private bool isSettingAll;

        /// <summary>
        /// True when every entry is checked, false when none is, null when some are; setting true
        /// or false checks or unchecks every entry.
        /// </summary>
        public bool? IsSelected
        {
            get
            {
                if (Items.Count == 0)
                    return false;
                if (Items.All(i => i.IsSelected))
                    return true;
                if (Items.All(i => !i.IsSelected))
                    return false;
                return null;
            }
            set
            {
                if (!value.HasValue)
                    return;

                isSettingAll = true;
                try
                {
                    foreach (T item in Items)
                        item.IsSelected = value.Value;
                }
                finally
                {
                    isSettingAll = false;
                }
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// The checked entries.
        /// </summary>
        public System.Collections.Generic.IEnumerable<T> SelectedItems => Items.Where(i => i.IsSelected);

        protected override void OnItemsChanged(ApplicationEvent evt)
        {
            base.OnItemsChanged(evt);
            foreach (T item in Items)
            {
                item.PropertyChanged -= Item_PropertyChanged;
                item.PropertyChanged += Item_PropertyChanged;
            }
            OnPropertyChanged(nameof(IsSelected));
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isSettingAll && e.PropertyName == nameof(IMultiSelectItem.IsSelected))
                OnPropertyChanged(nameof(IsSelected));
        }
    }
}
