/*
 * Holds the reference query types for DEL_DocumentPersonRelation, one per single navigation of
 * IDEL_DocumentPersonRelationInfo: ByDeletedItemID for DeletedItem and ByTenantID for Tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentPersonRelationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentPersonRelation> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentPersonRelation> ByTenantID { get; }
    }
}
