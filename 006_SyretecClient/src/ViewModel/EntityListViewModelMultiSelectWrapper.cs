using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Shows a list of entity view models as a list in which the user checks entries; whether an
    /// entry is checked is read from and written to the entity view model through the functions
    /// given, e.g. a flag of the entity. The list it wraps is asked for each time, so it may be
    /// replaced by its owner.
    /// </summary>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view models.</typeparam>
    public class EntityListViewModelMultiSelectWrapper<TIEntityViewModel> : ViewModel, IEntityListViewModelBase
        where TIEntityViewModel : class, IEntityViewModel
    {
        private readonly Func<IEntityListViewModel<TIEntityViewModel>> listGetter;
        private readonly Func<TIEntityViewModel, bool> isSelected;
        private readonly Action<TIEntityViewModel, bool> setSelected;
        private IEntityListViewModel<TIEntityViewModel> subscribedList;

        public EntityListViewModelMultiSelectWrapper(Func<IEntityListViewModel<TIEntityViewModel>> listGetter, Func<TIEntityViewModel, bool> isSelected, Action<TIEntityViewModel, bool> setSelected)
        {
            this.listGetter = listGetter ?? throw new ArgumentNullException(nameof(listGetter));
            this.isSelected = isSelected ?? throw new ArgumentNullException(nameof(isSelected));
            this.setSelected = setSelected ?? throw new ArgumentNullException(nameof(setSelected));
        }

        public event EventHandler<ListChangedEventArgs> ListChanged;

        /// <summary>
        /// The wrapped list; null while its owner has none.
        /// </summary>
        public IEntityListViewModel<TIEntityViewModel> EntityList
        {
            get
            {
                IEntityListViewModel<TIEntityViewModel> list = listGetter();
                Subscribe(list);
                return list;
            }
        }

        public IEnumerable<IEntityViewModel> EntityItems => (IEnumerable<IEntityViewModel>)EntityList?.ObservedEntities ?? Array.Empty<IEntityViewModel>();

        /// <summary>
        /// The checked entries.
        /// </summary>
        public IEnumerable<TIEntityViewModel> SelectedEntities => EntityList?.ObservedEntities.Where(isSelected) ?? Enumerable.Empty<TIEntityViewModel>();

        /// <summary>
        /// True if the entry is checked.
        /// </summary>
        public bool IsSelected(TIEntityViewModel entity)
        {
            return entity != null && isSelected(entity);
        }

        /// <summary>
        /// Checks or unchecks the entry.
        /// </summary>
        public void SetSelected(TIEntityViewModel entity, bool value)
        {
            if (entity == null || isSelected(entity) == value)
                return;

            setSelected(entity, value);
            OnPropertyChanged(nameof(SelectedEntities));
        }

        private void Subscribe(IEntityListViewModel<TIEntityViewModel> list)
        {
            if (ReferenceEquals(list, subscribedList))
                return;

            if (subscribedList != null)
                subscribedList.ListChanged -= WrappedList_ListChanged;
            subscribedList = list;
            if (subscribedList != null)
                subscribedList.ListChanged += WrappedList_ListChanged;
        }

        private void WrappedList_ListChanged(object sender, ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
            OnPropertyChanged(nameof(SelectedEntities));
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            Subscribe(listGetter());
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            Subscribe(null);
            base.CloseData(evt);
        }
    }
}
