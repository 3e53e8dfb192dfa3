using System.Linq;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models filled by IDs, in which the user checks several entries. The
    /// IDs of the checked entries are kept in <see cref="SelectedItemIDs"/>; other sets can be
    /// kept in step with them. An entry that leaves the list is no longer checked.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view models.</typeparam>
    public class BasicEntityListViewModelMultiSelect<TEntityViewModel, TFactory> : BasicEntityListViewModel<TEntityViewModel, TFactory>, IMulitSelectIDSetConnector
        where TEntityViewModel : EntityViewModel, IEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
    {
        private readonly ObservableSetConnectorManager<long> connectors;

        public BasicEntityListViewModelMultiSelect(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            SelectedItemIDs = new ObservableIDSet();
            SelectedItemIDs.SetChanged += (s, e) => OnPropertyChanged(nameof(IsChecked));
            connectors = new ObservableSetConnectorManager<long>(SelectedItemIDs);
        }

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
            OnPropertyChanged(nameof(IsChecked));
        }

        protected override void OnEntityRemoved(ApplicationEvent evt, TEntityViewModel entityViewModel)
        {
            base.OnEntityRemoved(evt, entityViewModel);
            if (!ContainsObservedEntityWithID(entityViewModel.ID))
                SelectedItemIDs.Remove(entityViewModel.ID);
            OnPropertyChanged(nameof(IsChecked));
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            connectors.Close();
            base.CloseData(evt);
        }
    }
}
