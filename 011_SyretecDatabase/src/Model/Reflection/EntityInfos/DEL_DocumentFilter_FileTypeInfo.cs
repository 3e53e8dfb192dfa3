/*
 * Declares the reflection contract for DEL_DocumentFilter_FileType, a link row pairing a
 * DocumentFilterID with a FileTypeID. It navigates to DocumentFilter and Tenant and supports
 * lookups by filter or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_FileTypeInfo : IEntityInfo
    {                      
        /// <summary>
        /// Shadows the base QueryTypes with the file-type link's own query type set.
        /// </summary>
        new IDEL_DocumentFilter_FileTypeQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DocumentFilterID { get; }        
        /// <summary>
        /// FileTypeID has no matching navigation or query type here, so only the filter side can be
        /// navigated.
        /// </summary>
        IScalarPropertyInfo FileTypeID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DocumentFilter { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_DocumentFilter_FileTypeQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Finds link rows belonging to one document filter, the counterpart of the FileTypes list
        /// on IDEL_DocumentFilterInfo.
        /// </summary>
        EntityReferenceQueryType<DEL_DocumentFilter_FileType> ByDocumentFilterID { get; }                 
        EntityReferenceQueryType<DEL_DocumentFilter_FileType> ByTenantID { get; }                       
    }                
}
