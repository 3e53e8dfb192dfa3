using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Syretec.General.Communication;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// Records which entities a database container has written, so that the clients can be told
    /// what changed.
    /// </summary>
    public interface IEntityChangeLogTracker
    {
        /// <summary>
        /// Called by SaveChanges before it writes: notes the added, modified and deleted entities
        /// among <paramref name="entries"/>. What was noted by an earlier call that did not end
        /// in <see cref="ChangesSaved"/> is dropped.
        /// </summary>
        void TrackChanges(IEnumerable<EntityEntry> entries);

        /// <summary>
        /// Called by SaveChanges after the write succeeded: the noted changes count as saved. The
        /// keys of added rows are known only now.
        /// </summary>
        void ChangesSaved();

        /// <summary>
        /// Every change saved through the container, in the order it was saved.
        /// </summary>
        IReadOnlyList<EntityChangeLogEntry> SavedChanges { get; }

        /// <summary>
        /// The saved changes as the list of change logs, one log per tenant, that tells the
        /// clients what changed; <paramref name="eventId"/> numbers the list.
        /// </summary>
        IEntityChangeLogListData CreateChangeLogList(long eventId);
    }
}
