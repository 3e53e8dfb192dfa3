/*
 * Runtime description of one entity type. It holds the entity's name, its named query types, a
 * ready-made query over all rows, and its scalar, single-navigation and list-navigation
 * properties, each indexed by name. The constructor calls the query-types object's Initialize hook
 * before reading its All and ByID members, then builds the three property dictionaries. The
 * property getters look names up exactly and throw KeyNotFoundException for a name that is not
 * known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Exceptions;

namespace Syretec.Database.Model.Reflection
{
    public class EntityInfo<TEntity,TEntityQueryTypesInfo> : IEntityInfo where TEntity:class,IEntity where TEntityQueryTypesInfo : EntityQueryTypesInfo<TEntity>
    {
        public EntityInfo(string entityName,TEntityQueryTypesInfo queryTypesInfo, IScalarPropertyInfo[] sclarPropertyEnum, INavigationPropertySingleInfo[] navigationPropertySingleEnum, INavigationPropertyListInfo[] navigationPropertyListEnum)
        {
            EntityName = entityName;
            // A null query-types object is rejected at once. A null property array would instead
            // throw from ToDictionary a few lines further down.
            QueryTypes = queryTypesInfo ?? throw new ArgumentNullException(nameof(queryTypesInfo));
            // Initialize is virtual on the query-types object. Calling it here lets a derived
            // class finish its setup before this info reads the query types.
            QueryTypes.Initialize();
            // The all-rows query takes no parameter, so it is paired with the NoData.Instance
            // placeholder.
            AllQuery = new EntitySimpleQuery<TEntity,NoData>(QueryTypes.All,NoData.Instance);
            IdQueryType = QueryTypes.ByID;
            // Duplicate property names within one array make ToDictionary throw, so each name must
            // be unique per property kind.
            scalarPropertyDict = sclarPropertyEnum.ToDictionary(n => n.Name);
            navigationPropertySingleDict = navigationPropertySingleEnum.ToDictionary(n => n.Name);
            navigationPropertyListDict = navigationPropertyListEnum.ToDictionary(n => n.Name);
        }

        public string EntityName { get; }
        public EntityIdQueryType<TEntity> IdQueryType { get; }

        IEntitySimpleQueryType IEntityInfo.IdQueryType 
        {
            get
            {
                return IdQueryType;
            }
        }

        public IEntitySimpleQuery AllQuery { get; }
        public IEnumerable<IScalarPropertyInfo> ScalarProperties { get { return scalarPropertyDict.Values; } }
        public IEnumerable<INavigationPropertySingleInfo> Targets { get { return navigationPropertySingleDict.Values; } }
        public IEnumerable<INavigationPropertyListInfo> TargetLists { get { return navigationPropertyListDict.Values; } }

        public IEntityIdQuery GetIdQuery(long id)
        {
            // Each call builds a new query object, for example one for id 42.
            return new EntityIdQuery<TEntity>(IdQueryType, id);
        }
        public IScalarPropertyInfo GetScalarProperty(string path)
        {
            // Uses the indexer, so an unknown path throws KeyNotFoundException rather than
            // returning null.
            return scalarPropertyDict[path];
        }

        public INavigationPropertySingleInfo GetTarget(string path)
        {
            return navigationPropertySingleDict[path];
        }

        public INavigationPropertyListInfo GetTargetList(string path)
        {
            return navigationPropertyListDict[path];
        }

        public TEntityQueryTypesInfo QueryTypes { get; }

        public IEntityQueryType GetQueryTypeByName(string name)
        {
            return QueryTypes.GetQueryTypeByName(name);
        }
        public override string ToString()
        {
            return
                $"{GetType().Name} EntityName={EntityName} QueryType=<{IdQueryType.ToString()}>";
        }

        readonly Dictionary<string, IScalarPropertyInfo> scalarPropertyDict;
        readonly Dictionary<string, INavigationPropertySingleInfo> navigationPropertySingleDict;
        readonly Dictionary<string, INavigationPropertyListInfo> navigationPropertyListDict;
    }
}
