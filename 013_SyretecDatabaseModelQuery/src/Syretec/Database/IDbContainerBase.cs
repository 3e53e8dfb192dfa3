using System;
using Syretec.General.Trace;

namespace Syretec.Database
{
    /// <summary>
    /// Contract of every database container: a unit of work that writes its changes with
    /// SaveChanges and is disposed after use.
    /// </summary>
    public interface IDbContainerBase : IDisposable
    {
        /// <summary>
        /// Writes all pending changes in one transaction and returns the number of rows written.
        /// </summary>
        int SaveChanges();

        /// <summary>
        /// Counts the stored rows whose foreign keys point at <paramref name="entity"/>. Commands
        /// refuse to delete an entity while this is above zero.
        /// </summary>
        int GetForeignKeyReferenceCount<TEntity>(ApplicationEvent evt, TEntity entity)
            where TEntity : class, IEntity;
    }
}
