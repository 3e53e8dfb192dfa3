/*
 * Declares the reflection contract for DEL_Category. Its scalar columns include OriginalID and
 * DeletedItemID, it navigates to DeletedItem and Tenant, and it holds a list navigation
 * ChildCategories. Its query types look rows up by deleted item or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_CategoryInfo : IEntityInfo
    {                      
        /// <summary>
        /// The new modifier replaces the base QueryTypes with the DEL_Category-specific type.
        /// </summary>
        new IDEL_CategoryQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DeletedItemID { get; }        
        IScalarPropertyInfo OriginalID { get; }        
        /// <summary>
        /// ParentID is described as a scalar only. No navigation or query type for it is declared
        /// here, unlike ICategoryInfo.
        /// </summary>
        IScalarPropertyInfo ParentID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DeletedItem { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
        /// <summary>
        /// A list navigation, the only one-to-many relation in this interface.
        /// </summary>
        INavigationPropertyListInfo ChildCategories { get; }        
    }
    
    
    public interface IDEL_CategoryQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Uses the non-nullable reference query type, so each row is expected to belong to a
        /// deleted item.
        /// </summary>
        EntityReferenceQueryType<DEL_Category> ByDeletedItemID { get; }                 
        EntityReferenceQueryType<DEL_Category> ByTenantID { get; }                       
    }                
}
