using Microsoft.EntityFrameworkCore;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// One saved change of an entity.
    /// </summary>
    public class EntityChangeLogEntry
    {
        public EntityChangeLogEntry(string entityName, long entityID, long tenantID, EntityState state)
        {
            EntityName = entityName;
            EntityID = entityID;
            TenantID = tenantID;
            State = state;
        }

        public string EntityName { get; }

        public long EntityID { get; }

        public long TenantID { get; }

        /// <summary>
        /// Added, Modified or Deleted.
        /// </summary>
        public EntityState State { get; }
    }
}
