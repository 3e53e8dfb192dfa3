/*
 * Holds the reference query types for DEL_Document_KeyWord, matching its Document and Tenant
 * navigations; KeyWordID has no entry.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_KeyWordQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_KeyWord> ByDocumentID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_KeyWord> ByTenantID { get; }
    }
}
