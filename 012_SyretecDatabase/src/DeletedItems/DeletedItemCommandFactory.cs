/*
 * Adapts the recycle bin requests, which arrive with an action typed on IDbContainerBase, to
 * commands for one container type. Both public Create methods pass the action through
 * GetDatabaseAction, which narrows it to TDbContainer or throws. They then hand the narrowed
 * action to the abstract Internal method the derived class implements. EntityID holds the entity
 * type ID given at construction.
 */
using System;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Server.Commands;

namespace Syretec.Database.DeletedItems
{
    /// <summary>
    /// Base of the factories for one entity type of the database container
    /// <typeparamref name="TDbContainer"/>; the derived class names the commands.
    /// </summary>
    public abstract class DeletedItemCommandFactory<TDbContainer> : IDeletedItemCommandFactory
        where TDbContainer : class, IDbContainerDefault
    {
        protected DeletedItemCommandFactory(IUACConfig uacConfig, string entityId)
        {
            // An empty ID is refused like a null one, and both raise ArgumentNullException.
            if (string.IsNullOrEmpty(entityId))
            {
                throw new ArgumentNullException(nameof(entityId));
            }

            UACConfig = uacConfig;
            EntityID = entityId;
        }

        protected IUACConfig UACConfig { get; }

        public string EntityID { get; }

        public ServerCommandBase<IEntityDeleteFinalData, NoData> CreateDeleteFinalCmd(IEntityDeleteFinalData deleteData, IDatabaseAction<IDbContainerBase> databaseAction)
        {
            // Narrowing happens before the derived class runs, so its command only ever receives
            // an action on TDbContainer.
            return CreateDeleteFinalCmdInternal(deleteData, GetDatabaseAction(databaseAction));
        }

        public ServerCommandBase<IEntityDeleteFinalData, long> CreateUndeleteCmd(IEntityDeleteFinalData deleteData, IDatabaseAction<IDbContainerBase> databaseAction)
        {
            return CreateUndeleteCmdInternal(deleteData, GetDatabaseAction(databaseAction));
        }

        protected abstract DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData> CreateDeleteFinalCmdInternal(IEntityDeleteFinalData deleteData,
                                                                                                                         IDatabaseAction<TDbContainer> db);

        protected abstract DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long> CreateUndeleteCmdInternal(IEntityDeleteFinalData deleteData,
                                                                                                                     IDatabaseAction<TDbContainer> db);

        /// <summary>
        /// The action must work on the container of this factory.
        /// </summary>
        private static IDatabaseAction<TDbContainer> GetDatabaseAction(IDatabaseAction<IDbContainerBase> databaseAction)
        {
            // Because IDatabaseAction is covariant in its container, an action on any container
            // class deriving from TDbContainer also passes this cast. An action on an unrelated
            // container yields null and throws ArgumentException.
            return databaseAction as IDatabaseAction<TDbContainer>
                ?? throw new ArgumentException($"The database action does not work on {typeof(TDbContainer).Name}", nameof(databaseAction));
        }
    }
}
