using System.Threading.Tasks;
using Syretec.General.Communication;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// What the client of a database server is told by the server: which entities changed, and
    /// that it should close.
    /// </summary>
    public interface ISessionServiceCallbackDatabase
    {
        Task OnEntitiesChangedAsync(IServerRequest<IEntityChangeLogListData> request);

        Task OnRequestCloseAsync(IServerRequest<IRequestCloseClientData> request);
    }
}
