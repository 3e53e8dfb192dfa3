using System;
using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Passes the changes the server reports on to the parts of the client that hold entities.
    /// </summary>
    public interface IEntityEventProcessor
    {
        /// <summary>
        /// Processes one change report; runs on the thread that created the connection.
        /// </summary>
        Task ProcessEntitiesChangedAsync(ApplicationEvent evt, IEntityChangeLogListData changes);

        /// <summary>
        /// Raised for every change report; the parts of the client that hold entities subscribe
        /// here to bring them up to date.
        /// </summary>
        event EventHandler<EntitiesChangedEventArgs> EntitiesChanged;
    }
}
