/*
 * Declares the reflection contract for the Category entity. It lists one scalar property info per
 * stored column, single navigation infos for Parent and Tenant, and a typed set of query types for
 * lookups by parent or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface ICategoryInfo : IEntityInfo
    {                      
        /// <summary>
        /// The new modifier hides IEntityInfo's QueryTypes with the Category-specific type, so
        /// callers holding an ICategoryInfo get ByParentID and ByTenantID without a cast.
        /// </summary>
        new ICategoryQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo Description { get; }        
        IScalarPropertyInfo Name { get; }        
        IScalarPropertyInfo ParentID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo Parent { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface ICategoryQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// ParentID uses the nullable reference query type and TenantID the plain one, so root
        /// categories without a parent can be matched.
        /// </summary>
        EntityReferenceNullableQueryType<Category> ByParentID { get; }                 
        EntityReferenceQueryType<Category> ByTenantID { get; }                       
    }                
}
