namespace Syretec.General.Communication
{
    /// <summary>
    /// The change logs the server sends to a client with an entity change notification.
    /// </summary>
    public interface IEntityChangeLogListData : IEntityChangeLogList
    {
    }
}
