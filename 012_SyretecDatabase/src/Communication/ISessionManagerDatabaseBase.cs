using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.Server.Communication;

namespace Syretec.Database.Communication
{
    /// <summary>
    /// Session manager of a database server: it reaches the client of every session through the
    /// callback contract <typeparamref name="TCallback"/>.
    /// </summary>
    public interface ISessionManagerDatabaseBase<out TCallback> : ISessionManagerCore
    {
        /// <summary>
        /// Tells the clients of the open sessions which entities were saved. A client that cannot
        /// be reached does not make the change fail; the change is already stored.
        /// </summary>
        void EntitiesChanged(ApplicationEvent evt, IEntityChangeLogListData changes);
    }
}
