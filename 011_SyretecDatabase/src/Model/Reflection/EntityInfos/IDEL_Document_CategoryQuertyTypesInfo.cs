/*
 * Holds the reference query types for DEL_Document_Category: ByDocumentID matches the Document
 * navigation and ByTenantID matches the Tenant navigation.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_CategoryQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Category> ByDocumentID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Category> ByTenantID { get; }
    }
}
