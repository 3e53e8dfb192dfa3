/*
 * Holds the named query types of one entity in a single dictionary keyed by Name. Every instance
 * has an ID query type and an all-rows query type. Extra query types come from the constructor's
 * params array or from derived classes through AddQueryType.
 */
using System.Collections.Generic;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection
{
    public class EntityQueryTypesInfo<TEntity> : IEntityQueryTypesInfo where TEntity:class,IEntity
    {
        public EntityQueryTypesInfo(string entityName, params IEntityQueryType[] additionalQueryTypes)
        {
            ByID = new EntityIdQueryType<TEntity>(entityName);
            All = new EntityAllQueryType<TEntity>(entityName);
            queryTypes = new Dictionary<string, IEntityQueryType>
            {
                {ByID.Name,ByID},
                {All.Name,All}
            };
            // Guards against a caller passing null explicitly for the params array.
            if (additionalQueryTypes != null)
            {
                foreach (var queryType in additionalQueryTypes)
                {
                    // Add throws when a name repeats ByID, All or an earlier extra query type, so
                    // every query name must be unique.
                    queryTypes.Add(queryType.Name,queryType);
                }
            }
        }

        protected void AddQueryType(IEntityQueryType queryType)
        {
            if (queryType == null)
                throw new System.ArgumentNullException(nameof(queryType));
            queryTypes.Add(queryType.Name, queryType);
        }

        /// <summary>
        /// An empty hook that EntityInfo calls from its constructor; derived classes can override
        /// it.
        /// </summary>
        public virtual void Initialize()
        {
        }

        public IEntityQueryType GetQueryTypeByName(string name)
        {
            // An unknown name throws KeyNotFoundException.
            return queryTypes[name];
        }
        readonly Dictionary<string, IEntityQueryType> queryTypes;

        public EntityIdQueryType<TEntity> ByID { get; }
        /// <summary>
        /// Exposes the typed ID query type through the non-generic interface; the All member below
        /// works the same way.
        /// </summary>
        IEntitySimpleQueryType IEntityQueryTypesInfo.ByID
        {
            get { return ByID; }
        }
        public EntityAllQueryType<TEntity> All { get; }

        IEntitySimpleQueryType IEntityQueryTypesInfo.All
        {
            get { return All; }
        }
    }
}
