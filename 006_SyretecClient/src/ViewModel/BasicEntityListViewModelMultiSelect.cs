using System;
using System.ComponentModel;
using System.Linq;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models filled by IDs, in which the user checks several entries. The
    /// IDs of the checked entries are kept in <see cref="SelectedItemIDs"/>; other sets can be
    /// kept in step with them. An entry that leaves the list is no longer checked. The check mark
    /// of each entity view model (IsChecked), which the views bind, follows the set, and checking
    /// or unchecking it changes the set; an entity set to null (undecided) leaves the set as it is.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class BasicEntityListViewModelMultiSelect<TEntityViewModel, TFactory> : BasicEntityListViewModel<TEntityViewModel, TFactory>, IMulitSelectIDSetConnector
        where TEntityViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
    {
        private readonly ObservableSetConnectorManager<long> connectors;
        private bool isSyncingIsChecked;

        public BasicEntityListViewModelMultiSelect(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            SelectedItemIDs = new ObservableIDSet();
            SelectedItemIDs.SetChanged += SelectedItemIDs_SetChanged;
            connectors = new ObservableSetConnectorManager<long>(SelectedItemIDs);
        }

        /// <summary>
        /// Raised when the user checks (Add) or unchecks (Remove) an entity through its check mark,
        /// also when that leaves the set as it was (e.g. an undecided entity unchecked).
        /// </summary>
        public event EventHandler<NotifySetChangedEventArgs<long>> EntityCheckedByUser;

        /// <summary>
        /// IDs of the checked entries.
        /// </summary>
        public ObservableIDSet SelectedItemIDs { get; }

        /// <summary>
        /// True when every entry is checked, false when none is, null when some are; setting true
        /// or false checks or unchecks every entry.
        /// </summary>
        public bool? IsChecked
        {
            get
            {
                int checkedCount = ObservedEntities.Count(e => SelectedItemIDs.Contains(e.ID));
                if (checkedCount == 0)
                    return false;
                if (checkedCount == ObservedEntities.Count)
                    return true;
                return null;
            }
            set
            {
                if (!value.HasValue)
                    return;

                foreach (TEntityViewModel entity in ObservedEntities)
                    SetSelected(entity.ID, value.Value);
            }
        }

        /// <summary>
        /// True if the entry of the ID is checked.
        /// </summary>
        public bool IsSelected(long id)
        {
            return SelectedItemIDs.Contains(id);
        }

        /// <summary>
        /// Checks or unchecks the entry of the ID; an ID not in the list cannot be checked.
        /// </summary>
        public void SetSelected(long id, bool isSelected)
        {
            if (isSelected)
            {
                if (ContainsObservedEntityWithID(id) && !SelectedItemIDs.Contains(id))
                    SelectedItemIDs.Add(id);
            }
            else if (SelectedItemIDs.Contains(id))
            {
                SelectedItemIDs.Remove(id);
            }
        }

        public void Subscribe(IObservableSet<long> target, bool isTwoWay)
        {
            connectors.Connect(target, isTwoWay);
        }

        public void Unsubscribe(IObservableSet<long> target)
        {
            connectors.Disconnect(target);
        }

        protected override void OnEntityAdded(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
            base.OnEntityAdded(evt, entityViewModel);
            SetEntityIsChecked(entityViewModel, IsSelected(entityViewModel.ID));
            entityViewModel.PropertyChanged += Entity_PropertyChanged;
            OnPropertyChanged(nameof(IsChecked));
        }

        protected override void OnEntityRemoved(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
            base.OnEntityRemoved(evt, entityViewModel);
            entityViewModel.PropertyChanged -= Entity_PropertyChanged;
            if (!ContainsObservedEntityWithID(entityViewModel.ID))
                SelectedItemIDs.Remove(entityViewModel.ID);
            OnPropertyChanged(nameof(IsChecked));
        }

        /// <summary>
        /// Sets the check mark of an entity without taking it for a choice of the user.
        /// </summary>
        public void SetEntityIsChecked(TEntityViewModel entityViewModel, bool? isChecked)
        {
            isSyncingIsChecked = true;
            try
            {
                entityViewModel.IsChecked = isChecked;
            }
            finally
            {
                isSyncingIsChecked = false;
            }
        }

        private void SelectedItemIDs_SetChanged(object sender, NotifySetChangedEventArgs<long> e)
        {
            foreach (TEntityViewModel entity in ObservedEntities)
            {
                if (e.Action == NotifySetChangedAction.Clear || entity.ID == e.Item)
                    SetEntityIsChecked(entity, SelectedItemIDs.Contains(entity.ID));
            }
            OnPropertyChanged(nameof(IsChecked));
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (isSyncingIsChecked || e.PropertyName != nameof(IEntityViewModel.IsChecked) || sender is not TEntityViewModel entity)
                return;

            if (!entity.IsChecked.HasValue)
                return;

            SetSelected(entity.ID, entity.IsChecked.Value);
            EntityCheckedByUser?.Invoke(this, new NotifySetChangedEventArgs<long>(entity.IsChecked.Value ? NotifySetChangedAction.Add : NotifySetChangedAction.Remove, entity.ID));
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            foreach (TEntityViewModel entity in ObservedEntities)
                entity.PropertyChanged -= Entity_PropertyChanged;
            connectors.Close();
            base.CloseData(evt);
        }
    }
}
