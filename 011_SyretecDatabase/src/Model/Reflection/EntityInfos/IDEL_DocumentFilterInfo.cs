/*
 * Declares the reflection contract for DEL_DocumentFilter. It has scalar columns for a document
 * date range, FilePath and DeletedItemID, and single navigations to DeletedItem and Tenant. Its
 * six list navigations lead to the filter's link rows: categories, file types, keywords, kinds,
 * organizations and persons. Lookups go by deleted item or tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_DocumentFilterInfo : IEntityInfo
    {                      
        /// <summary>
        /// Hides the base QueryTypes with the document-filter-specific type.
        /// </summary>
        new IDEL_DocumentFilterQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        /// <summary>
        /// DateDocumentFrom and DateDocumentTo are separate scalar infos for the two ends of the
        /// range.
        /// </summary>
        IScalarPropertyInfo DateDocumentFrom { get; }        
        IScalarPropertyInfo DateDocumentTo { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo DeletedItemID { get; }        
        IScalarPropertyInfo FilePath { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        INavigationPropertySingleInfo DeletedItem { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
        /// <summary>
        /// Categories, FileTypes and KeyWords correspond to the link contracts whose
        /// ByDocumentFilterID query selects rows of one filter.
        /// </summary>
        INavigationPropertyListInfo Categories { get; }        
        INavigationPropertyListInfo FileTypes { get; }        
        INavigationPropertyListInfo KeyWords { get; }        
        INavigationPropertyListInfo Kinds { get; }        
        INavigationPropertyListInfo Organizations { get; }        
        INavigationPropertyListInfo Persons { get; }        
    }
    
    
    public interface IDEL_DocumentFilterQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// Non-nullable reference query type, so each filter belongs to a deleted item.
        /// </summary>
        EntityReferenceQueryType<DEL_DocumentFilter> ByDeletedItemID { get; }                 
        EntityReferenceQueryType<DEL_DocumentFilter> ByTenantID { get; }                       
    }                
}
