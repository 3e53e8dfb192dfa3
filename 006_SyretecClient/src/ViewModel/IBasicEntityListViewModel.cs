using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models that the owner fills by IDs, e.g. the categories chosen for a
    /// storage location; each entity is loaded when its ID is inserted.
    /// </summary>
    public interface IBasicEntityListViewModel : IEntityListViewModelBase
    {
        /// <summary>
        /// True if the list holds the entity of the ID.
        /// </summary>
        bool ContainsObservedEntityWithID(long id);

        /// <summary>
        /// Loads the entity of the ID and adds it; an ID the list holds already is not added
        /// twice.
        /// </summary>
        Task InsertEntityAsync(ApplicationEvent evt, long id);

        /// <summary>
        /// Loads and adds the entities of the IDs the list does not hold yet.
        /// </summary>
        Task InsertManyEntitiesAsync(ApplicationEvent evt, IEnumerable<long> ids);

        /// <summary>
        /// Removes the entity of the ID, if the list holds it.
        /// </summary>
        void RemoveEntity(ApplicationEvent evt, long id);

        /// <summary>
        /// Removes all entities.
        /// </summary>
        void RemoveAllEntities(ApplicationEvent evt);
    }
}
