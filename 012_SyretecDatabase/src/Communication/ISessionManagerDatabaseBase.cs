using Syretec.Server.Communication;

namespace Syretec.Database.Communication
{
    /// <summary>
    /// Session manager of a database server: it reaches the client of every session through the
    /// callback contract <typeparamref name="TCallback"/>.
    /// </summary>
    public interface ISessionManagerDatabaseBase<out TCallback> : ISessionManagerCore
    {
    }
}
