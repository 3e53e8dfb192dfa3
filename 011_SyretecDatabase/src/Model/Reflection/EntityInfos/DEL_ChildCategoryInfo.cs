/*
 * Declares the reflection contract for DEL_ChildCategory. Its scalar columns include CategoryID,
 * OriginalID and OriginalParentID, and it has single navigations to Category and Tenant. Its query
 * types find rows by owning category or by tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_ChildCategoryInfo : IEntityInfo
    {                      
        /// <summary>
        /// Hides the base QueryTypes with the child-category-specific type.
        /// </summary>
        new IDEL_ChildCategoryQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo CategoryID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo Description { get; }        
        IScalarPropertyInfo Name { get; }        
        /// <summary>
        /// OriginalID and OriginalParentID are plain scalars. Neither has a navigation or a query
        /// type here.
        /// </summary>
        IScalarPropertyInfo OriginalID { get; }        
        IScalarPropertyInfo OriginalParentID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo Category { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_ChildCategoryQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Lookup by the owning DEL_Category through CategoryID, matching the Category navigation
        /// above and the ChildCategories list on IDEL_CategoryInfo.
        /// </summary>
        EntityReferenceQueryType<DEL_ChildCategory> ByCategoryID { get; }                 
        EntityReferenceQueryType<DEL_ChildCategory> ByTenantID { get; }                       
    }                
}
