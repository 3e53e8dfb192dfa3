/*
 * Holds the single reference query type for DEL_Location, ByTenantID, matching its only
 * navigation, Tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_LocationQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Location> ByTenantID { get; }
    }
}
