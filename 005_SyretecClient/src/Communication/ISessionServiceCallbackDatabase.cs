using System.Threading.Tasks;
using Syretec.General.Communication;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// What the server calls back on the client of a database session.
    /// </summary>
    public interface ISessionServiceCallbackDatabase
    {
        /// <summary>
        /// Entities have been changed on the server, by this client or another.
        /// </summary>
        Task OnEntitiesChangedAsync(IServerRequest<IEntityChangeLogListData> request);

        /// <summary>
        /// The server asks the client to close within the time given in the request.
        /// </summary>
        Task OnRequestCloseAsync(IServerRequest<IRequestCloseClientData> request);
    }
}
