/*
 * Exposes reflection descriptors for the DEL_DocumentOrganizationRelation entity; apart from its
 * QueryTypes type it has the same member set as IDEL_DocumentKindInfo and
 * IDEL_DocumentPersonRelationInfo.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentOrganizationRelationInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// DeletedItem is the navigation descriptor and DeletedItemID the scalar one;
        /// ByDeletedItemID in QueryTypes matches this pair.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DeletedItem { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DeletedItemID { get; }
        IDEL_DocumentOrganizationRelationQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
