/*
 * Declares the reflection contract for DEL_DocumentFilter_Category, a link row joining a
 * DocumentFilterID and a CategoryID. It navigates to DocumentFilter and Tenant and is queryable by
 * filter or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilter_CategoryInfo : IEntityInfo
    {                      
        /// <summary>
        /// The new modifier exposes the link-specific query types in place of the base property.
        /// </summary>
        new IDEL_DocumentFilter_CategoryQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        /// <summary>
        /// CategoryID is a bare scalar, with no navigation or query type declared for it. Only the
        /// filter side of the link is navigable.
        /// </summary>
        IScalarPropertyInfo CategoryID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DocumentFilterID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DocumentFilter { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_DocumentFilter_CategoryQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Lookup by the owning document filter, the side reachable through the DocumentFilter
        /// navigation.
        /// </summary>
        EntityReferenceQueryType<DEL_DocumentFilter_Category> ByDocumentFilterID { get; }                 
        EntityReferenceQueryType<DEL_DocumentFilter_Category> ByTenantID { get; }                       
    }                
}
