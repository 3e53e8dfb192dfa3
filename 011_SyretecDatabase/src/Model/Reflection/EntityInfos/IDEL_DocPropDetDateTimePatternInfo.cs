/*
 * Declares the reflection contract for DEL_DocPropDetDateTimePattern. Each row holds a Pattern and
 * a Position under a parent DocPropDetDateTimeID. It navigates to DocPropDetDateTime and Tenant
 * and is queryable by parent or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocPropDetDateTimePatternInfo : IEntityInfo
    {                      
        /// <summary>
        /// The new modifier exposes the pattern-specific query types in place of the base property.
        /// </summary>
        new IDEL_DocPropDetDateTimePatternQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DocPropDetDateTimeID { get; }        
        IScalarPropertyInfo Pattern { get; }        
        /// <summary>
        /// Position is described as a plain scalar. Nothing in this contract orders patterns by it.
        /// </summary>
        IScalarPropertyInfo Position { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DocPropDetDateTime { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_DocPropDetDateTimePatternQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Fetches all pattern rows of one DEL_DocPropDetDateTime, the rows behind its Patterns
        /// list navigation.
        /// </summary>
        EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> ByDocPropDetDateTimeID { get; }                 
        EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> ByTenantID { get; }                       
    }                
}
