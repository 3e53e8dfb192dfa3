using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Server.Commands;

namespace Syretec.Database.DeletedItems
{
    /// <summary>
    /// Makes the final-delete and the undelete command for the recycle bin entries of one entity
    /// type; the services find the factory of an entry by <see cref="EntityID"/>, the entity type ID
    /// the entry carries.
    /// </summary>
    public interface IDeletedItemCommandFactory
    {
        /// <summary>
        /// Entity type ID (e.g. "20030" for StorageLocation).
        /// </summary>
        string EntityID { get; }

        ServerCommandBase<IEntityDeleteFinalData, NoData> CreateDeleteFinalCmd(IEntityDeleteFinalData deleteData, IDatabaseAction<IDbContainerBase> databaseAction);

        ServerCommandBase<IEntityDeleteFinalData, long> CreateUndeleteCmd(IEntityDeleteFinalData deleteData, IDatabaseAction<IDbContainerBase> databaseAction);
    }
}
