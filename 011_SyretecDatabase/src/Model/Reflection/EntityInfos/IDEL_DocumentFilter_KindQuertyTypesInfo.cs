/*
 * Groups the reference query types for DEL_DocumentFilter_Kind, one per single navigation in
 * IDEL_DocumentFilter_KindInfo: DocumentFilter maps to ByDocumentFilterID and Tenant to
 * ByTenantID.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_KindQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentFilter_Kind> ByDocumentFilterID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_DocumentFilter_Kind> ByTenantID { get; }
    }
}
