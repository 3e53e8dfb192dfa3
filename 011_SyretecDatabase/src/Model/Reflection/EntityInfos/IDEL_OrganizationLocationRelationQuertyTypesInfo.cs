/*
 * Holds the reference query types for DEL_OrganizationLocationRelation, one per single navigation
 * of IDEL_OrganizationLocationRelationInfo: ByDeletedItemID for DeletedItem, ByTenantID for
 * Tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_OrganizationLocationRelationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationLocationRelation> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationLocationRelation> ByTenantID { get; }
    }
}
