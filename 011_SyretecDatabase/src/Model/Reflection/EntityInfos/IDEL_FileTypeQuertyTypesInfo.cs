/*
 * Holds the reference query types for DEL_FileType, one per single navigation of
 * IDEL_FileTypeInfo: DeletedItem and Tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_FileTypeQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_FileType> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_FileType> ByTenantID { get; }
    }
}
