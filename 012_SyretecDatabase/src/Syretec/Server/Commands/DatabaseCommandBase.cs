using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database;
using Syretec.Database.Functions;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Server.Commands
{
    /// <summary>
    /// A server command that works on the database: <see cref="ExecuteDb"/> runs through the
    /// database action, which gives it a new container (<see cref="Database"/>) for this one call.
    /// </summary>
    /// <typeparam name="TDbContainer">Database container the command works on.</typeparam>
    /// <typeparam name="TParameter">Type of the parameter the client sends.</typeparam>
    /// <typeparam name="TResult">Type of the result the command returns.</typeparam>
    public abstract class DatabaseCommandBase<TDbContainer, TParameter, TResult> : ServerCommandBase<TParameter, TResult>
        where TDbContainer : class, IDbContainerDefault
    {
        private readonly IDatabaseAction<TDbContainer> databaseAction;

        /// <param name="uacConfig">UAC configuration.</param>
        /// <param name="id">ID of the command in the UAC configuration.</param>
        /// <param name="parameterValidator">Checks of the parameter.</param>
        /// <param name="parameterValue">Parameter the client sent.</param>
        /// <param name="databaseAction">Runs the work on a container.</param>
        protected DatabaseCommandBase(IUACConfig uacConfig, string id, ParameterValidatorBase<TParameter> parameterValidator, TParameter parameterValue,
                                      IDatabaseAction<TDbContainer> databaseAction)
            : base(uacConfig, id, parameterValidator, parameterValue)
        {
            this.databaseAction = databaseAction ?? throw new ArgumentNullException(nameof(databaseAction));
        }

        /// <summary>
        /// Container of the running call; null outside <see cref="ExecuteDb"/>.
        /// </summary>
        protected TDbContainer Database { get; private set; }

        protected sealed override TResult ExecuteInternal()
        {
            return this.databaseAction.Execute(
                Syretec.Database.Tracer.Instance,
                this.GetType(),
                this.Evt,
                nameof(ExecuteDb),
                this.SessionID,
                db =>
                {
                    this.Database = db;
                    try
                    {
                        return this.ExecuteDb();
                    }
                    finally
                    {
                        this.Database = null;
                    }
                });
        }

        protected abstract TResult ExecuteDb();

        /// <summary>
        /// Writes the changes of the command to the container of the running call.
        /// </summary>
        protected int LocalSaveChanges()
        {
            return this.Database.SaveChanges();
        }

        /// <summary>
        /// Refuses a change based on an outdated copy: <paramref name="rowVersion"/> is the version
        /// the client read, <paramref name="entity"/> the stored row.
        /// </summary>
        protected void EnforceNoConcurrency(long rowVersion, IEntity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (entity.RowVersion != rowVersion)
            {
                throw new UserMessageException(new Syretec.Database.UserMessagesDb.EntityModifiedMeanwhile(entity.EntityName, entity.ID));
            }
        }

        /// <summary>
        /// For an undelete: the ID of the entity a restored row referred to, as long as that entity
        /// still exists. A reference to an entity that is gone is dropped (null) and
        /// <paramref name="createMessage"/> notes it as a log message.
        /// </summary>
        protected long? GetReferencedEntityID<TEntity>(long? id, DbSet<TEntity> entities, Func<long, UserMessage> createMessage)
            where TEntity : class, IEntity
        {
            if (id == null)
            {
                return null;
            }

            long value = id.Value;
            if (entities.Any(e => e.ID == value))
            {
                return value;
            }

            this.AddLogMessage(createMessage?.Invoke(value));
            return null;
        }

        /// <summary>
        /// Brings the stored link rows <paramref name="entities"/> in line with the list the client
        /// sent: links whose key is not in <paramref name="data"/> are removed, missing ones are
        /// created with <paramref name="createEntity"/>, and <paramref name="updateEntity"/> (if
        /// given) copies the data onto every link that stays or is new.
        /// </summary>
        protected void UpdateEntityReferenceList<TEntity, TData>(ICollection<TEntity> entities, IEnumerable<TData> data,
                                                                 Func<TEntity, long> entityKey, Func<TData, long> dataKey,
                                                                 Func<long, TEntity> createEntity, Action<TEntity, TData> updateEntity = null)
            where TEntity : class
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }

            var dataList = (data ?? Enumerable.Empty<TData>()).ToList();
            var wantedKeys = new HashSet<long>(dataList.Select(dataKey));

            foreach (var entity in entities.Where(e => !wantedKeys.Contains(entityKey(e))).ToList())
            {
                entities.Remove(entity);
                // The link row is deleted, not only detached from its owner.
                ((DbContext)(object)this.Database).Remove(entity);
            }

            foreach (var item in dataList)
            {
                long key = dataKey(item);
                var entity = entities.FirstOrDefault(e => entityKey(e) == key);
                if (entity == null)
                {
                    entity = createEntity(key);
                    entities.Add(entity);
                }

                updateEntity?.Invoke(entity, item);
            }
        }
    }
}
