/*
 * Exposes reflection descriptors for the DEL_Location entity: the five scalars City, Country,
 * HouseNumber, PostalCode and Street, the ID, date and RowVersion scalars, and the Tenant
 * reference.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_LocationInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo City { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo Country { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo HouseNumber { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo PostalCode { get; }
        IDEL_LocationQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo Street { get; }
        /// <summary>
        /// Tenant is the only navigation member, and there is no DeletedItem pair, so QueryTypes
        /// offers only ByTenantID for lookups by reference.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
