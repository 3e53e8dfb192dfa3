/*
 * Holds the reference query types for DEL_KeyWord: ByDeletedItemID and ByTenantID, both typed on
 * that entity.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_KeyWordQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_KeyWord> ByDeletedItemID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_KeyWord> ByTenantID { get; }
    }
}
