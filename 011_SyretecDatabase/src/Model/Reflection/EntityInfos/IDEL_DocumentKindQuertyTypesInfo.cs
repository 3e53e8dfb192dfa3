/*
 * Holds the reference query types for DEL_DocumentKind, matching the DeletedItem and Tenant
 * navigations of IDEL_DocumentKindInfo one to one.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentKindQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentKind> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentKind> ByTenantID { get; }
    }
}
