/*
 * Declares the query types for DEL_PersonLocationRelation. Two reference queries are defined, each
 * built from an expression selecting a long foreign key, DeletedItemID or TenantID. The base
 * receives the array, and the constructor then caches each query type in a field, found by name.
 * The two properties return those fields.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_PersonLocationRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_PersonLocationRelation>, IDEL_PersonLocationRelationQuertyTypesInfo, IEntityQueryTypesInfo
    {
        /// <summary>
        /// Filled only by the constructor body, from the base's registered query types.
        /// </summary>
        private EntityReferenceQueryType<DEL_PersonLocationRelation> byDeletedItemID;
        private EntityReferenceQueryType<DEL_PersonLocationRelation> byTenantID;
        public EntityReferenceQueryType<DEL_PersonLocationRelation> ByDeletedItemID
        {
            get
            {
                return this.byDeletedItemID;
            }
        }
        public EntityReferenceQueryType<DEL_PersonLocationRelation> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
        /// <summary>
        /// Both entries select non-nullable long keys, so both use EntityReferenceQueryType. Each
        /// receives the entity name, not a per-query name, as its first argument.
        /// </summary>
        public DEL_PersonLocationRelationQueryTypesInfo()
            : base("DEL_PersonLocationRelation", new IEntityQueryType[2]
            {
            (IEntityQueryType)new EntityReferenceQueryType<DEL_PersonLocationRelation>("DEL_PersonLocationRelation", (Expression<global::System.Func<DEL_PersonLocationRelation,long>>)(c => c.DeletedItemID)),
            (IEntityQueryType)new EntityReferenceQueryType<DEL_PersonLocationRelation>("DEL_PersonLocationRelation", (Expression<global::System.Func<DEL_PersonLocationRelation,long>>)(c => c.TenantID))
            })
        {
            // Fetched after the base constructor has stored the array. The cast expects the found
            // entry to be an EntityReferenceQueryType of this entity.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_PersonLocationRelation>)this.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_PersonLocationRelation>)this.GetQueryTypeByName("byTenantID");
        }
    }
}
