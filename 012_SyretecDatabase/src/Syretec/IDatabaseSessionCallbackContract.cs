using Syretec.General.Communication;

namespace Syretec
{
    /// <summary>
    /// What the server tells the client of a session: which entities changed, and that the client
    /// should close.
    /// </summary>
    public interface IDatabaseSessionCallbackContract
    {
        void EntitiesChanged(IServerRequest<IEntityChangeLogListData> request);

        void OnRequestClose(IServerRequest<IRequestCloseClientData> requestCloseClient);
    }
}
