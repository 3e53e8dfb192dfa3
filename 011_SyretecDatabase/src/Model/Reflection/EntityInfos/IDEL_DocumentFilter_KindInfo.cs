/*
 * Exposes reflection descriptors for each member of the DEL_DocumentFilter_Kind entity: scalar
 * values through IScalarPropertyInfo, single references through INavigationPropertySingleInfo, and
 * reference lookups through QueryTypes.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_KindInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DocumentFilter { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DocumentFilterID { get; }
        /// <summary>
        /// KindID appears only as a scalar, with no navigation member beside it and no ByKindID
        /// entry in IDEL_DocumentFilter_KindQuertyTypesInfo.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo KindID { get; }
        IDEL_DocumentFilter_KindQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
