/*
 * Holds the reference query types for DEL_OrganizationCommunicationChannelRelation:
 * ByDeletedItemID and ByTenantID, each an EntityReferenceQueryType closed over that entity,
 * matching the two single navigations.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_OrganizationCommunicationChannelRelationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationCommunicationChannelRelation> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_OrganizationCommunicationChannelRelation> ByTenantID { get; }
    }
}
