/*
 * Holds the reference query types for DEL_Document_Person, matching the Document and Tenant
 * navigations of IDEL_Document_PersonInfo one to one.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_PersonQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Person> ByDocumentID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Person> ByTenantID { get; }
    }
}
