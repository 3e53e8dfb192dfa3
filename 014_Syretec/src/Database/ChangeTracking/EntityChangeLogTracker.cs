using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Syretec.General.Communication;
using Syretec.General.Db;
using Syretec.Server.Communication;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// Tracker of one database container. Only entities that implement <see cref="IEntity"/> are
    /// recorded.
    /// </summary>
    public class EntityChangeLogTracker : IEntityChangeLogTracker
    {
        private readonly Lazy<IEntityChangeLogFactory> changeLogFactory;
        private readonly List<(IEntity Entity, EntityState State)> pendingChanges = new();
        private readonly List<EntityChangeLogEntry> savedChanges = new();

        /// <param name="changeLogFactory">Makes the change logs of <see cref="CreateChangeLogList"/>.</param>
        public EntityChangeLogTracker(Lazy<IEntityChangeLogFactory> changeLogFactory)
        {
            this.changeLogFactory = changeLogFactory ?? throw new ArgumentNullException(nameof(changeLogFactory));
        }

        public IReadOnlyList<EntityChangeLogEntry> SavedChanges => savedChanges;

        public void TrackChanges(IEnumerable<EntityEntry> entries)
        {
            pendingChanges.Clear();
            foreach (EntityEntry entry in entries)
            {
                if (entry.Entity is IEntity entity
                    && (entry.State == EntityState.Added || entry.State == EntityState.Modified || entry.State == EntityState.Deleted))
                {
                    pendingChanges.Add((entity, entry.State));
                }
            }
        }

        public void ChangesSaved()
        {
            // The entities are read only now, so that added rows carry the key the database gave
            // them.
            int firstPosition = savedChanges.Count;
            savedChanges.AddRange(pendingChanges.Select((c, i) => new EntityChangeLogEntry(c.Entity.EntityName, c.Entity.ID, c.Entity.TenantID, c.State, firstPosition + i)).ToList());
            pendingChanges.Clear();
        }

        public IEntityChangeLogListData CreateChangeLogList(long eventId)
        {
            IEntityChangeLogFactory factory = changeLogFactory.Value;
            // The lists and logs of the factory are at the same time the data sent to the clients.
            var list = (IEntityChangeLogListData)factory.CreateEntityChangeLogList(eventId);
            foreach (var tenantChanges in savedChanges.GroupBy(c => c.TenantID))
            {
                IEntityChangeLog log = factory.CreateEntityChangeLog(tenantChanges.Key);
                foreach (EntityChangeLogEntry change in tenantChanges)
                {
                    log.AddEntityEventData(change);
                }
                list.AddChangeLog((IEntityChangeLogData)log);
            }
            return list;
        }
    }
}
