/*
 * Holds the reference query types for DEL_Document; the four list navigations of IDEL_DocumentInfo
 * get no entry here, only DeletedItem and Tenant do.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document> ByTenantID { get; }
    }
}
