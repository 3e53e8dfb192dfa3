/*
 * Holds the reference query types for DEL_DocumentOrganizationRelation: ByDeletedItemID and
 * ByTenantID, each an EntityReferenceQueryType closed over that entity type.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentOrganizationRelationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentOrganizationRelation> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentOrganizationRelation> ByTenantID { get; }
    }
}
