/*
 * Declares the reflection contract for DEL_DocPropDetDateTime. Its scalar columns include
 * DefaultValue, DefaultValueType and DeletedItemID, and it has single navigations to DeletedItem
 * and Tenant and a list navigation Patterns. Lookups go by deleted item or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocPropDetDateTimeInfo : IEntityInfo
    {                      
        /// <summary>
        /// Shadows the base QueryTypes with this entity's query type set.
        /// </summary>
        new IDEL_DocPropDetDateTimeQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        /// <summary>
        /// DefaultValue and DefaultValueType are separate scalar infos, so each can be addressed on
        /// its own.
        /// </summary>
        IScalarPropertyInfo DefaultValue { get; }        
        IScalarPropertyInfo DefaultValueType { get; }        
        IScalarPropertyInfo DeletedItemID { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DeletedItem { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
        /// <summary>
        /// The list side of the relation whose single side is DocPropDetDateTime on
        /// IDEL_DocPropDetDateTimePatternInfo.
        /// </summary>
        INavigationPropertyListInfo Patterns { get; }        
    }
    
    
    public interface IDEL_DocPropDetDateTimeQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Non-nullable reference query type, so each row belongs to a deleted item.
        /// </summary>
        EntityReferenceQueryType<DEL_DocPropDetDateTime> ByDeletedItemID { get; }                 
        EntityReferenceQueryType<DEL_DocPropDetDateTime> ByTenantID { get; }                       
    }                
}
