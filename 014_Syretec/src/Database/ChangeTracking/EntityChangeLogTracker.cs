using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// Tracker of one database container. Only entities that implement <see cref="IEntity"/> are
    /// recorded.
    /// </summary>
    public class EntityChangeLogTracker : IEntityChangeLogTracker
    {
        private readonly List<(IEntity Entity, EntityState State)> pendingChanges = new();
        private readonly List<EntityChangeLogEntry> savedChanges = new();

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
            savedChanges.AddRange(pendingChanges.Select(c => new EntityChangeLogEntry(c.Entity.EntityName, c.Entity.ID, c.Entity.TenantID, c.State)));
            pendingChanges.Clear();
        }
    }
}
