/*
 * Holds the reference query types for DEL_DocumentFilter_Person: ByDocumentFilterID pairs with the
 * DocumentFilter navigation and ByTenantID with Tenant in IDEL_DocumentFilter_PersonInfo.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_PersonQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentFilter_Person> ByDocumentFilterID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentFilter_Person> ByTenantID { get; }
    }
}
