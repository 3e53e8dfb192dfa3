using System.Collections.Generic;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// What an entity view model needs of the lists of its entity: to fill them from its own
    /// entity data and to take their changes along with its own.
    /// </summary>
    internal interface IEntityListViewModelChild
    {
        /// <summary>
        /// Shows the given entities; null means the parent entity did not bring the list, and
        /// empties it.
        /// </summary>
        void UpdateFromParentEntity(ApplicationEvent evt, EntityDataSet dataSet, IEnumerable<IEntity> items, bool forceFieldChange);

        void AcceptAllPropertyChanges();

        void DiscardAllPropertyChanges(ApplicationEvent evt);

        void Clear(ApplicationEvent evt);
    }
}
