using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model
{
    /// <summary>
    /// Loader of one query type of an entity. The selector given by the derived class picks the set
    /// of the container; the condition comes from the query type of the entity model, so a loader
    /// itself filters nothing; the requested paths name the related entities loaded with each row.
    /// </summary>
    /// <typeparam name="TEntity">Entity the loader reads.</typeparam>
    /// <typeparam name="TContainer">Database container that holds the set.</typeparam>
    public class EntityQueryLoader<TEntity, TContainer> : IEntityQueryLoader
        where TEntity : class, IEntity
        where TContainer : class, IDbContainerDefault
    {
        private readonly Func<TContainer, IQueryable<TEntity>> selectQueryableLoaderDelegate;

        /// <summary>
        /// Loader for the query type <paramref name="queryTypeName"/> of <paramref name="entityName"/>.
        /// </summary>
        /// <param name="entityName">Entity name, as the entity model knows it.</param>
        /// <param name="queryTypeName">Query type name, as the entity model knows it.</param>
        /// <param name="selectQueryableLoaderDelegate">Picks the set of the entity from the container.</param>
        public EntityQueryLoader(string entityName, string queryTypeName, Func<TContainer, IQueryable<TEntity>> selectQueryableLoaderDelegate)
        {
            EntityName = entityName ?? throw new ArgumentNullException(nameof(entityName));
            QueryTypeName = queryTypeName ?? throw new ArgumentNullException(nameof(queryTypeName));
            this.selectQueryableLoaderDelegate = selectQueryableLoaderDelegate ?? throw new ArgumentNullException(nameof(selectQueryableLoaderDelegate));
        }

        public string EntityName { get; }

        public string QueryTypeName { get; }

        /// <summary>
        /// Reads the entities the query selects. Only the navigation properties the paths name are
        /// loaded: the rows are read without change tracking, so EF Core does not fill in other
        /// navigations from entities it happens to know already.
        /// </summary>
        /// <param name="container">Open database container.</param>
        /// <param name="query">Query of this loader's query type; its parameter value is applied to the condition.</param>
        /// <param name="pathes">Navigation paths such as "Tenant" or "CommunicationChannels.CommunicationChannel", null for none.</param>
        /// <returns>The selected entities.</returns>
        public IReadOnlyList<TEntity> Load(TContainer container, IEntityQuery query, EntityPathes pathes)
        {
            if (container == null)
                throw new ArgumentNullException(nameof(container));
            if (query == null)
                throw new ArgumentNullException(nameof(query));
            // The query must be of the query type this loader is registered for; a query of another
            // entity or another query type would be applied to the wrong set.
            var queryType = query.QueryType as IEntityQueryType<TEntity>;
            if (queryType == null
                || !string.Equals(queryType.EntityName, EntityName, StringComparison.Ordinal)
                || !string.Equals(queryType.Name, QueryTypeName, StringComparison.Ordinal))
            {
                throw new ArgumentException($"{GetType().Name}: query type {query.QueryType?.EntityName}.{query.QueryType?.Name} does not belong to loader {EntityName}.{QueryTypeName}", nameof(query));
            }

            IQueryable<TEntity> queryable = selectQueryableLoaderDelegate(container).AsNoTracking();
            if (pathes != null)
            {
                foreach (var path in pathes.Pathes)
                    queryable = queryable.Include(path);
            }
            queryable = queryType.Apply(queryable, query.ParameterValue);
            return queryable.ToList();
        }

        IReadOnlyList<IEntity> IEntityQueryLoader.Load(IDbContainerDefault container, IEntityQuery query, EntityPathes pathes)
        {
            if (container == null)
                throw new ArgumentNullException(nameof(container));
            if (!(container is TContainer typedContainer))
                throw new ArgumentException($"{GetType().Name}: container is of type {container.GetType().Name}, expected was {typeof(TContainer).Name}", nameof(container));
            return Load(typedContainer, query, pathes);
        }
    }
}
