/*
 * Exposes reflection descriptors for the DEL_Document_Organization entity: the Document and Tenant
 * references with their ID scalars, the OrganizationID and OrganizationRelationID scalars, and the
 * ID, date and RowVersion scalars.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_OrganizationInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Document { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DocumentID { get; }
        /// <summary>
        /// OrganizationID and OrganizationRelationID are scalars only; neither has a navigation
        /// member or a By entry in the query types.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo OrganizationID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo OrganizationRelationID { get; }
        IDEL_Document_OrganizationQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
