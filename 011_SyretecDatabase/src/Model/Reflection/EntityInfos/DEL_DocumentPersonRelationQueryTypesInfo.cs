/*
 * Registers how DEL_DocumentPersonRelation rows can be queried. Two reference query types, one
 * filtering on DeletedItemID and one on TenantID, are handed to EntityQueryTypesInfo and then
 * fetched back by name into fields behind getter-only properties.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Has the same layout as the organization relation query types, with
    /// DEL_DocumentPersonRelation as the entity.
    /// </summary>
    internal class DEL_DocumentPersonRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentPersonRelation>, IDEL_DocumentPersonRelationQuertyTypesInfo
    {
        #region Properties
        private EntityReferenceQueryType<DEL_DocumentPersonRelation> byDeletedItemID;
        private EntityReferenceQueryType<DEL_DocumentPersonRelation> byTenantID;

        public EntityReferenceQueryType<DEL_DocumentPersonRelation> ByDeletedItemID
        { get { return this.byDeletedItemID; } }
        public EntityReferenceQueryType<DEL_DocumentPersonRelation> ByTenantID
        { get { return this.byTenantID; } }
        #endregion

        public DEL_DocumentPersonRelationQueryTypesInfo() 
            : base("DEL_DocumentPersonRelation",
                    new IEntityQueryType[] {
                        new EntityReferenceQueryType<DEL_DocumentPersonRelation>("DEL_DocumentPersonRelation", c => c.DeletedItemID),
                        new EntityReferenceQueryType<DEL_DocumentPersonRelation>("DEL_DocumentPersonRelation", c => c.TenantID)
                    }
                    )
        {
            // The lookup runs after the base constructor has stored the array, so these names can
            // be resolved here. An entry of another type throws InvalidCastException.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_DocumentPersonRelation>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentPersonRelation>)base.GetQueryTypeByName("byTenantID");
        }
    }
}
