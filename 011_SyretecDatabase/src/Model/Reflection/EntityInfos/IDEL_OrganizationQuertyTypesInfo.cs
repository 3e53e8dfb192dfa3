/*
 * Holds the reference query types for DEL_Organization; the CommunicationChannels and Locations
 * lists of IDEL_OrganizationInfo have no entries, only DeletedItem and Tenant do.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_OrganizationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization> ByTenantID { get; }
    }
}
