/*
 * Defines the query types for DEL_PersonOrganizationRelation. Two reference queries select the
 * long foreign keys DeletedItemID and TenantID through expression trees. They are handed to the
 * base class as an array, then the constructor retrieves each by name into a field. The public
 * properties only return those fields.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_PersonOrganizationRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_PersonOrganizationRelation>, IDEL_PersonOrganizationRelationQuertyTypesInfo, IEntityQueryTypesInfo
    {
        /// <summary>
        /// Assigned once, in the constructor body, from the query types the base constructor
        /// registered.
        /// </summary>
        private EntityReferenceQueryType<DEL_PersonOrganizationRelation> byDeletedItemID;
        private EntityReferenceQueryType<DEL_PersonOrganizationRelation> byTenantID;
        public EntityReferenceQueryType<DEL_PersonOrganizationRelation> ByDeletedItemID
        {
            get
            {
                return this.byDeletedItemID;
            }
        }
        public EntityReferenceQueryType<DEL_PersonOrganizationRelation> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
        /// <summary>
        /// Both selected keys are non-nullable long, so EntityReferenceQueryType is used for each.
        /// The first argument of every entry is the entity name rather than a distinct query name.
        /// The expression c =&gt; c.TenantID stays a tree, so its member can be read.
        /// </summary>
        public DEL_PersonOrganizationRelationQueryTypesInfo()
            : base("DEL_PersonOrganizationRelation", new IEntityQueryType[2]
            {
            (IEntityQueryType)new EntityReferenceQueryType<DEL_PersonOrganizationRelation>("DEL_PersonOrganizationRelation", (Expression<global::System.Func<DEL_PersonOrganizationRelation,long>>)(c => c.DeletedItemID)),
            (IEntityQueryType)new EntityReferenceQueryType<DEL_PersonOrganizationRelation>("DEL_PersonOrganizationRelation", (Expression<global::System.Func<DEL_PersonOrganizationRelation,long>>)(c => c.TenantID))
            })
        {
            // Runs after the base constructor has stored the array. Each cast requires the entry
            // found under that name to be an EntityReferenceQueryType of this entity.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_PersonOrganizationRelation>)this.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_PersonOrganizationRelation>)this.GetQueryTypeByName("byTenantID");
        }
    }
}
