/*
 * Exposes reflection descriptors for each member of the DEL_DocumentFilter_Organization entity:
 * scalars as IScalarPropertyInfo, the DocumentFilter and Tenant references as
 * INavigationPropertySingleInfo, and reference lookups through QueryTypes.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_OrganizationInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DocumentFilter { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DocumentFilterID { get; }
        /// <summary>
        /// OrganizationID is a bare scalar here: there is no Organization navigation member and no
        /// ByOrganizationID query type for it.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo OrganizationID { get; }
        IDEL_DocumentFilter_OrganizationQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
