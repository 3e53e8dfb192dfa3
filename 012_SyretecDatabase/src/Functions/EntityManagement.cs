using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Database.Functions
{
    /// <summary>
    /// Checks of request values and reading of entities, shared by the database commands. Every
    /// refusal is a UserMessageException, so the client gets a user message and no exception. The
    /// type parameter TMsg names the property or entity the message is about (e.g. Property_ID or
    /// Entity_Category).
    /// </summary>
    public static class EntityManagement
    {
        #region Checks of request values

        /// <summary>
        /// An ID is a key of a stored row only when it is greater than zero.
        /// </summary>
        public static void CheckValidID<TMsg>(long id)
            where TMsg : UserMessage, new()
        {
            if (id <= 0)
            {
                throw new UserMessageException(new InvalidEntityID(new TMsg(), id));
            }
        }

        /// <summary>
        /// A missing ID is not valid either.
        /// </summary>
        public static void CheckValidID<TMsg>(long? id)
            where TMsg : UserMessage, new()
        {
            if (id == null || id.Value <= 0)
            {
                throw new UserMessageException(new InvalidEntityID(new TMsg(), id));
            }
        }

        /// <summary>
        /// Every ID of the list must be valid; a missing list counts as empty. TMsg is the whole
        /// message here.
        /// </summary>
        public static void CheckValidIDs<TMsg>(IEnumerable<long> ids)
            where TMsg : UserMessage, new()
        {
            if (ids != null && ids.Any(id => id <= 0))
            {
                throw new UserMessageException(new TMsg());
            }
        }

        /// <summary>
        /// A text that must be given may be neither null nor blank.
        /// </summary>
        public static void CheckNotEmpty<TMsg>(this string value)
            where TMsg : UserMessage, new()
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new UserMessageException(new ValueMustNotBeEmpty(new TMsg()));
            }
        }

        #endregion

        #region Reading entities

        /// <summary>
        /// The entity with the ID, with the related entities the paths name; refused when there is
        /// none.
        /// </summary>
        public static TEntity GetEntityByID<TEntity, TMsg>(ApplicationEvent evt, DbSet<TEntity> entities, long id, EntityPathes pathes = null)
            where TEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            return GetCheckEntityByID(evt, entities, id, pathes)
                ?? throw new UserMessageException(new EntityIDDoesNotExist(new TMsg(), id));
        }

        public static TEntity GetEntityByID<TEntity, TMsg>(ApplicationEvent evt, DbSet<TEntity> entities, long id, EntityPathSelection pathes)
            where TEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            return GetEntityByID<TEntity, TMsg>(evt, entities, id, pathes?.CreatePathes<TEntity>());
        }

        public static TEntity GetEntityByID<TEntity, TMsg>(ApplicationEvent evt, DbSet<TEntity> entities, long id, params Func<dynamic, EntityPathInfo>[] pathes)
            where TEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            return GetEntityByID<TEntity, TMsg>(evt, entities, id, new EntityPathSelection(pathes));
        }

        /// <summary>
        /// As <see cref="GetEntityByID{TEntity, TMsg}(ApplicationEvent, DbSet{TEntity}, long, EntityPathes)"/>;
        /// the message names the entity by its entity name.
        /// </summary>
        public static TEntity GetEntityByID<TEntity>(ApplicationEvent evt, DbSet<TEntity> entities, long id, EntityPathes pathes = null)
            where TEntity : class, IEntity
        {
            return GetCheckEntityByID(evt, entities, id, pathes)
                ?? throw new UserMessageException(new EntityIDDoesNotExist(typeof(TEntity).Name, id));
        }

        /// <summary>
        /// The entity with the ID, or null when there is none.
        /// </summary>
        public static TEntity GetCheckEntityByID<TEntity>(ApplicationEvent evt, DbSet<TEntity> entities, long id, EntityPathes pathes = null)
            where TEntity : class, IEntity
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }

            return Include(entities, pathes).FirstOrDefault(e => e.ID == id);
        }

        /// <summary>
        /// Refused when no entity has the ID.
        /// </summary>
        public static void EnforceEntityExists<TEntity, TMsg>(ApplicationEvent evt, DbSet<TEntity> entities, long id)
            where TEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            if (!entities.Any(e => e.ID == id))
            {
                throw new UserMessageException(new EntityIDDoesNotExist(new TMsg(), id));
            }
        }

        /// <summary>
        /// A reference that may be missing: refused only when it is given and names no entity.
        /// </summary>
        public static void EnforceEntityExists<TEntity, TMsg>(ApplicationEvent evt, DbSet<TEntity> entities, long? id)
            where TEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            if (id != null)
            {
                EnforceEntityExists<TEntity, TMsg>(evt, entities, id.Value);
            }
        }

        /// <summary>
        /// The entities with the IDs, in the order of the IDs; refused when one of them is missing.
        /// </summary>
        public static List<TEntity> GetEntitiesByIDs<TEntity>(ApplicationEvent evt, DbSet<TEntity> entities, IEnumerable<long> ids, EntityPathes pathes = null)
            where TEntity : class, IEntity
        {
            var idList = (ids ?? Enumerable.Empty<long>()).Distinct().ToList();
            var found = Include(entities, pathes).Where(e => idList.Contains(e.ID)).ToDictionary(e => e.ID);

            var result = new List<TEntity>();
            foreach (var id in idList)
            {
                if (!found.TryGetValue(id, out var entity))
                {
                    throw new UserMessageException(new EntityIDDoesNotExist(typeof(TEntity).Name, id));
                }

                result.Add(entity);
            }

            return result;
        }

        #endregion

        #region Deleted items

        /// <summary>
        /// The archive row (DEL_...) a final delete or an undelete names: by the ID of its recycle
        /// bin entry when the client sent that (IsDeletedItem), else by its own ID.
        /// </summary>
        public static TDelEntity GetDeletedEntityByData<TDelEntity, TMsg>(ApplicationEvent evt, DbSet<TDelEntity> entities, IEntityDeleteFinalData data, EntityPathes pathes = null)
            where TDelEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            return GetCheckDeletedEntityByData(entities, data, pathes)
                ?? throw new UserMessageException(new EntityIDDoesNotExist(new TMsg(), data.ID));
        }

        public static TDelEntity GetDeletedEntityByData<TDelEntity, TMsg>(ApplicationEvent evt, DbSet<TDelEntity> entities, IEntityDeleteFinalData data, params Func<dynamic, EntityPathInfo>[] pathes)
            where TDelEntity : class, IEntity
            where TMsg : UserMessage, new()
        {
            return GetDeletedEntityByData<TDelEntity, TMsg>(evt, entities, data, new EntityPathSelection(pathes).CreatePathes<TDelEntity>());
        }

        /// <summary>
        /// As above; the message names the entity by its entity name.
        /// </summary>
        public static TDelEntity GetDeletedEntityByData<TDelEntity>(ApplicationEvent evt, DbSet<TDelEntity> entities, IEntityDeleteFinalData data, EntityPathes pathes = null)
            where TDelEntity : class, IEntity
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            return GetCheckDeletedEntityByData(entities, data, pathes)
                ?? throw new UserMessageException(new EntityIDDoesNotExist(typeof(TDelEntity).Name, data.ID));
        }

        public static TDelEntity GetDeletedEntityByData<TDelEntity>(ApplicationEvent evt, DbSet<TDelEntity> entities, IEntityDeleteFinalData data, params Func<dynamic, EntityPathInfo>[] pathes)
            where TDelEntity : class, IEntity
        {
            return GetDeletedEntityByData(evt, entities, data, new EntityPathSelection(pathes).CreatePathes<TDelEntity>());
        }

        /// <summary>
        /// The recycle bin entry for <paramref name="entity"/>, which is about to be deleted: tenant
        /// and dates of the entity, the entity type and the time of deletion. Name and description
        /// are set by the caller.
        /// </summary>
        public static DeletedItem CreateDeletedItem<TEntity>(ApplicationEvent evt, TEntity entity, int entityTypeId)
            where TEntity : class, IEntity
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            return new DeletedItem
            {
                TenantID       = entity.TenantID,
                EntityTypeID   = entityTypeId,
                ItemDateCreate = entity.DateCreate,
                ItemDateModify = entity.DateModify,
                ItemDateDelete = DateTime.Now,
            };
        }

        #endregion

        private static IQueryable<TEntity> Include<TEntity>(DbSet<TEntity> entities, EntityPathes pathes)
            where TEntity : class
        {
            IQueryable<TEntity> query = entities;
            if (pathes != null)
            {
                foreach (var path in pathes.Pathes)
                {
                    query = query.Include(path);
                }
            }

            return query;
        }

        private static TDelEntity GetCheckDeletedEntityByData<TDelEntity>(DbSet<TDelEntity> entities, IEntityDeleteFinalData data, EntityPathes pathes)
            where TDelEntity : class, IEntity
        {
            long id = data.ID;
            if (data.IsDeletedItem)
            {
                // Every DEL_ entity points at its recycle bin entry through DeletedItemID.
                return Include(entities, pathes).FirstOrDefault(e => EF.Property<long>(e, nameof(DEL_Category.DeletedItemID)) == id);
            }

            return Include(entities, pathes).FirstOrDefault(e => e.ID == id);
        }
    }
}
