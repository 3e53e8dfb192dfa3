using Microsoft.EntityFrameworkCore;
using Syretec.General.Communication;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// One saved change of an entity; it is also the event the clients are told of.
    /// </summary>
    public class EntityChangeLogEntry : IEntityEventData
    {
        public EntityChangeLogEntry(string entityName, long entityID, long tenantID, EntityState state, int listPosition)
        {
            EntityName = entityName;
            EntityID = entityID;
            TenantID = tenantID;
            State = state;
            ListPosition = listPosition;
        }

        public string EntityName { get; }

        public long EntityID { get; }

        public long TenantID { get; }

        /// <summary>
        /// Added, Modified or Deleted.
        /// </summary>
        public EntityState State { get; }

        /// <summary>
        /// Position of the change among all changes the container saved.
        /// </summary>
        public int ListPosition { get; }
    }
}
