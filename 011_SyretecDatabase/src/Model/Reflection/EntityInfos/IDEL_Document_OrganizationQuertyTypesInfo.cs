/*
 * Holds the reference query types for DEL_Document_Organization: ByDocumentID and ByTenantID, one
 * per single navigation of IDEL_Document_OrganizationInfo.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_OrganizationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Organization> ByDocumentID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Document_Organization> ByTenantID { get; }
    }
}
