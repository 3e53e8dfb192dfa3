/*
 * Registers the reference query types of DEL_Organization, one selecting DeletedItemID and one
 * TenantID, then reads both back from the base by name and keeps them as typed readonly fields for
 * the two getters.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_OrganizationQueryTypesInfo : EntityQueryTypesInfo<DEL_Organization>, IDEL_OrganizationQuertyTypesInfo
    {
        private readonly EntityReferenceQueryType<DEL_Organization> byDeletedItemID;

        private readonly EntityReferenceQueryType<DEL_Organization> byTenantID;

        public DEL_OrganizationQueryTypesInfo() : base(
                entityName: "DEL_Organization", 
                additionalQueryTypes: new IEntityQueryType[]
                {
                    new EntityReferenceQueryType<DEL_Organization>("DEL_Organization", (c) => c.DeletedItemID),
                    new EntityReferenceQueryType<DEL_Organization>("DEL_Organization", (c) => c.TenantID),
                })
        {
            // The lookup happens after the base constructor has taken the list; the explicit cast
            // throws InvalidCastException if a differently typed object is stored under either
            // name.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_Organization>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_Organization>)base.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_Organization> ByDeletedItemID { get { return this.byDeletedItemID; } }

        public EntityReferenceQueryType<DEL_Organization> ByTenantID { get { return this.byTenantID; } }
    }
}
