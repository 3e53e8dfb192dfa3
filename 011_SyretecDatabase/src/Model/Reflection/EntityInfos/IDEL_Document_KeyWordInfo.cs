/*
 * Exposes reflection descriptors for the DEL_Document_KeyWord entity, shaped like
 * IDEL_Document_CategoryInfo with KeyWordID in place of CategoryID.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Document_KeyWordInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// Document and DocumentID pair with ByDocumentID in QueryTypes.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Document { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DocumentID { get; }
        /// <summary>
        /// KeyWordID is a scalar only: there is no KeyWord navigation here and no ByKeyWordID in
        /// IDEL_Document_KeyWordQuertyTypesInfo.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo KeyWordID { get; }
        IDEL_Document_KeyWordQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
