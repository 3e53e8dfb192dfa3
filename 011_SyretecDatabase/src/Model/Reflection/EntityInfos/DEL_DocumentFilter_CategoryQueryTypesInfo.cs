/*
 * Defines the query types for DEL_DocumentFilter_Category. Two reference query types, keyed on
 * DocumentFilterID and TenantID, go to the base constructor, are looked up again by name, and are
 * cached in fields behind read-only properties.
 */
using System.Linq.Expressions;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// ByDocumentFilterID queries on DocumentFilterID, the same column that DEL_DocumentFilterInfo
    /// uses to link its Categories list.
    /// </summary>
    internal class DEL_DocumentFilter_CategoryQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_Category>, IDEL_DocumentFilter_CategoryQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_DocumentFilter_Category> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_Category> byTenantID;
        public DEL_DocumentFilter_CategoryQueryTypesInfo() : base("DEL_DocumentFilter_Category", new IEntityQueryType[]{ 
        					new EntityReferenceQueryType<DEL_DocumentFilter_Category>("DEL_DocumentFilter_Category", (DEL_DocumentFilter_Category c) => c.DocumentFilterID),
        					new EntityReferenceQueryType<DEL_DocumentFilter_Category>("DEL_DocumentFilter_Category", (DEL_DocumentFilter_Category c) => c.TenantID)
         })
        {
        	// A mismatched query type throws InvalidCastException, while a null result leaves the
        	// field null.
        	byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_Category>)GetQueryTypeByName("byDocumentFilterID");
        	byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_Category>)GetQueryTypeByName("byTenantID");
        }
		/// <summary>
		/// Returns the instance cached in the constructor.
		/// </summary>
		public EntityReferenceQueryType<DEL_DocumentFilter_Category> ByDocumentFilterID { get { return byDocumentFilterID; } }
		public EntityReferenceQueryType<DEL_DocumentFilter_Category> ByTenantID { get { return byTenantID; } }
	}
}
