/*
 * Declares the reflection contract for DEL_DocumentFilter_KeyWord, a link row pairing a
 * DocumentFilterID with a KeyWordID. It navigates to DocumentFilter and Tenant and supports
 * lookups by filter or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_KeyWordInfo : IEntityInfo
    {                      
        /// <summary>
        /// Hides the base QueryTypes with the keyword link's own type.
        /// </summary>
        new IDEL_DocumentFilter_KeyWordQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DocumentFilterID { get; }        
        /// <summary>
        /// KeyWordID is a scalar only. No navigation or query type targets it in this interface.
        /// </summary>
        IScalarPropertyInfo KeyWordID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DocumentFilter { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_DocumentFilter_KeyWordQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Finds link rows of one document filter, the counterpart of the KeyWords list on
        /// IDEL_DocumentFilterInfo.
        /// </summary>
        EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> ByDocumentFilterID { get; }                 
        EntityReferenceQueryType<DEL_DocumentFilter_KeyWord> ByTenantID { get; }                       
    }                
}
