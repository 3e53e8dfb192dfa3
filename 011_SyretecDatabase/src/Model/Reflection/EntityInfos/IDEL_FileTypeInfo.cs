/*
 * Exposes reflection descriptors for the DEL_FileType entity: the DeletedItem and Tenant
 * references with their ID scalars, three further scalars, and the ID, date and RowVersion
 * scalars.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_FileTypeInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DeletedItem { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DeletedItemID { get; }
        /// <summary>
        /// Extension, LocalAppFilePath and UseStandardApp are plain scalars with no navigation
        /// member or query type attached to them.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo Extension { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo LocalAppFilePath { get; }
        /// <summary>
        /// QueryTypes covers only ByDeletedItemID and ByTenantID, one per single navigation.
        /// </summary>
        IDEL_FileTypeQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo UseStandardApp { get; }
    }
}
