using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syretec.Database;
using Syretec.General.Communication;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The entities of one load, found by entity name and ID: the tables of a query response and
    /// every entity reachable from them through navigation properties. Entity view models fill
    /// their references and lists from it, so one load fills a whole view model tree.
    /// </summary>
    internal sealed class EntityDataSet
    {
        private readonly Dictionary<(string EntityName, long ID), IEntity> entities = new Dictionary<(string EntityName, long ID), IEntity>();
        private readonly HashSet<object> visited = new HashSet<object>(ReferenceEqualityComparer.Instance);

        private EntityDataSet()
        {
        }

        /// <summary>
        /// The IDs the response gives for the query of the given entity name and query type; the
        /// first result of the entity name if no result has that query type.
        /// </summary>
        public IReadOnlyList<long> ResultIDs { get; private set; } = Array.Empty<long>();

        /// <summary>
        /// Data set of an entity and everything reachable from it.
        /// </summary>
        public static EntityDataSet FromEntity(IEntity entity)
        {
            var dataSet = new EntityDataSet();
            dataSet.Add(entity);
            return dataSet;
        }

        /// <summary>
        /// Data set of a query response; ResultIDs are the IDs of the result that belongs to the
        /// query info.
        /// </summary>
        public static EntityDataSet FromResponse(IEntityQueryResponse response, IEntityQueryInfo queryInfo)
        {
            var dataSet = new EntityDataSet();
            if (response == null)
            {
                return dataSet;
            }

            foreach (var table in response.Tables ?? Array.Empty<IEntityTable>())
            {
                foreach (var entity in table.Entities ?? Array.Empty<IEntity>())
                {
                    dataSet.Add(entity);
                }
            }

            var results = response.QueryResults ?? Array.Empty<IEntityQueryResult>();
            IEntityQueryResult result = null;
            if (queryInfo != null)
            {
                result = results.FirstOrDefault(r => r.QueryInfo != null && r.QueryInfo.Equals(queryInfo))
                    ?? results.FirstOrDefault(r => r.QueryInfo != null && r.QueryInfo.EntityName == queryInfo.EntityName && r.QueryInfo.QueryTypeName == queryInfo.QueryTypeName)
                    ?? results.FirstOrDefault(r => r.QueryInfo != null && r.QueryInfo.EntityName == queryInfo.EntityName);
            }
            result ??= results.FirstOrDefault();
            if (result?.IDs != null)
            {
                dataSet.ResultIDs = result.IDs;
            }

            return dataSet;
        }

        /// <summary>
        /// The entity of the given name and ID, or null if the load did not bring it.
        /// </summary>
        public IEntity Find(string entityName, long id)
        {
            this.entities.TryGetValue((entityName, id), out IEntity entity);
            return entity;
        }

        /// <summary>
        /// The entities of a list navigation property of the entity, or null if the entity has no
        /// such list or it was not loaded.
        /// </summary>
        public static IEnumerable<IEntity> GetListItems(IEntity entity, string listName)
        {
            if (entity == null)
            {
                return null;
            }

            PropertyInfo property = entity.GetType().GetProperty(listName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || property.GetIndexParameters().Length > 0 || property.PropertyType == typeof(string))
            {
                return null;
            }

            return property.GetValue(entity) is IEnumerable items ? items.OfType<IEntity>().ToList() : null;
        }

        /// <summary>
        /// Adds the entity and, through its navigation properties, every entity reachable from it.
        /// The first entity of a name and ID is kept.
        /// </summary>
        private void Add(IEntity entity)
        {
            if (entity == null || !this.visited.Add(entity))
            {
                return;
            }

            var key = (entity.EntityName, entity.ID);
            if (!this.entities.ContainsKey(key))
            {
                this.entities.Add(key, entity);
            }

            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || property.PropertyType == typeof(string) || property.PropertyType.IsValueType)
                {
                    continue;
                }
                if (!typeof(IEntity).IsAssignableFrom(property.PropertyType) && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    continue;
                }

                object value = property.GetValue(entity);
                if (value is IEntity target)
                {
                    this.Add(target);
                }
                else if (value is IEnumerable items)
                {
                    foreach (var item in items.OfType<IEntity>())
                    {
                        this.Add(item);
                    }
                }
            }
        }
    }
}
