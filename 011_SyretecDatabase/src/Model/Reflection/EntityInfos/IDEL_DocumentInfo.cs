/*
 * Exposes reflection descriptors for every member of the DEL_Document entity. Scalars use
 * IScalarPropertyInfo, the DeletedItem and Tenant references use INavigationPropertySingleInfo,
 * and four collections use INavigationPropertyListInfo. Lookups by reference go through
 * QueryTypes, which covers only the two single references.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        /// <summary>
        /// The four BeforeDelete scalars are plain values with no matching navigation member or
        /// query type.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo BeforeDeleteFileDateAccess { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo BeforeDeleteFileDateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo BeforeDeleteFileDateModify { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo BeforeDeleteSizeBytes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateDocumentPublished { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DeletedItemID { get; }
        /// <summary>
        /// FileID, FileTypeID, KindID and StorageLocationID are exposed only as scalars; none has a
        /// navigation member or a By entry in IDEL_DocumentQuertyTypesInfo.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo FileID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo FilePath { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo FileTypeID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo KindID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo StorageLocationID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DeletedItem { get; }
        /// <summary>
        /// The list navigations start here; unlike the single references DeletedItem and Tenant,
        /// none of them has a query type.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo Categories { get; }
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo KeyWords { get; }
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo Organizations { get; }
        Syretec.Database.Model.Reflection.INavigationPropertyListInfo Persons { get; }
        IDEL_DocumentQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
    }
}
