/*
 * Exposes reflection descriptors for the DEL_Organization entity: the FullName scalar, the ID,
 * date and RowVersion scalars, the DeletedItem and Tenant references, and two collections
 * described by INavigationPropertyListInfo.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_OrganizationInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DeletedItem { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DeletedItemID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo FullName { get; }
        /// <summary>
        /// CommunicationChannels and Locations are list navigations and get no entry in
        /// IDEL_OrganizationQuertyTypesInfo, which covers only the single references.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo CommunicationChannels { get; }
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo Locations { get; }
        IDEL_OrganizationQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
