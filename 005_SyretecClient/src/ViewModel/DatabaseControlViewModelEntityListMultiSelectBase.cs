using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a list of entities in which the user checks several entries. The checked
    /// entries are kept in <see cref="SelectedEntities"/>; an entry that leaves the list when it is
    /// loaded again is no longer checked.
    /// </summary>
    public abstract class DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter>
        : ViewModel, IDatabaseControlViewModelEntityList<TIEntityViewModel>, IControlViewModelBase<TQueryParameter>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TIEntityViewModel : class, IEntityViewModel
    {
        /// <summary>
        /// The checked entries.
        /// </summary>
        public ObservableCollection<TIEntityViewModel> SelectedEntities { get; } = new ObservableCollection<TIEntityViewModel>();

        public abstract IEntityListViewModel<TIEntityViewModel> EntityList { get; }

        IEntityListViewModelBase IDatabaseViewModelEntityList.EntityListBase => EntityList;

        /// <summary>
        /// Loads the entities of the parameter.
        /// </summary>
        public abstract Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue);

        /// <summary>
        /// True when the entry is checked.
        /// </summary>
        public bool IsSelected(TIEntityViewModel entity) => entity != null && SelectedEntities.Contains(entity);

        /// <summary>
        /// Checks or unchecks an entry of the list; an entity that is not in the list cannot be
        /// checked.
        /// </summary>
        public void SetSelected(TIEntityViewModel entity, bool isSelected)
        {
            if (entity == null)
                return;

            if (isSelected)
            {
                if (!SelectedEntities.Contains(entity) && EntityList != null && EntityList.ObservedEntities.Contains(entity))
                    SelectedEntities.Add(entity);
            }
            else
            {
                SelectedEntities.Remove(entity);
            }
        }

        /// <summary>
        /// Drops the checks of entries the list no longer holds.
        /// </summary>
        protected void RemoveSelectionsNotInList()
        {
            if (EntityList == null)
                return;

            foreach (var entity in SelectedEntities.Where(e => !EntityList.ObservedEntities.Contains(e)).ToList())
                SelectedEntities.Remove(entity);
        }
    }
}
