using Syretec.General.Communication;
using Syretec.General.Db;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Makes the change logs the server sends with an entity change notification.
    /// </summary>
    public interface IEntityChangeLogFactory
    {
        /// <summary>
        /// An empty log of the changes of one tenant.
        /// </summary>
        IEntityChangeLog CreateEntityChangeLog(long tenantID);

        /// <summary>
        /// An empty list of logs for the event <paramref name="eventId"/>.
        /// </summary>
        IEntityChangeLogList CreateEntityChangeLogList(long eventId);
    }
}
