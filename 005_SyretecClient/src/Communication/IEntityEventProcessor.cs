using System.Threading.Tasks;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Brings the entities the client holds up to date with the changes the server reports.
    /// </summary>
    public interface IEntityEventProcessor
    {
        /// <summary>
        /// Processes one change report; runs on the thread that created the connection.
        /// </summary>
        Task ProcessEntitiesChangedAsync(ApplicationEvent evt, IEntityChangeLogListData changes);
    }
}
