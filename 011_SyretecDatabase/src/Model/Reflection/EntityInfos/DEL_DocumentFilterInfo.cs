/*
 * Describes the DEL_DocumentFilter entity as metadata objects: its query types, scalar columns,
 * single references and child collections. Each class hands arrays of descriptors to its generic
 * base constructor. It then looks each descriptor up again by name and keeps the result in a
 * private field. Read-only properties expose those fields. DEL_DocumentFilterInfo builds its own
 * DEL_DocumentFilterQueryTypesInfo and passes it to the base, so creating the entity info also
 * creates its query types. All fields are written only inside the constructors, so they are fixed
 * once an instance exists.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Holds the two reference query types for DEL_DocumentFilter, one keyed on DeletedItemID and
    /// one on TenantID.
    /// </summary>
    internal class DEL_DocumentFilterQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter>, IDEL_DocumentFilterQuertyTypesInfo
    {
        /// <summary>
        /// Assigned once in the constructor and returned unchanged by ByDeletedItemID.
        /// </summary>
        private EntityReferenceQueryType<DEL_DocumentFilter> byDeletedItemID;
        private EntityReferenceQueryType<DEL_DocumentFilter> byTenantID;
        /// <summary>
        /// Every query type receives the entity name as its first argument and is told apart only
        /// by the key selector lambda, so adding a key means adding an entry here and a matching
        /// lookup in the body.
        /// </summary>
        public DEL_DocumentFilterQueryTypesInfo() : base("DEL_DocumentFilter", new IEntityQueryType[]{ 
        					new EntityReferenceQueryType<DEL_DocumentFilter>("DEL_DocumentFilter", (DEL_DocumentFilter c) => c.DeletedItemID),
        					new EntityReferenceQueryType<DEL_DocumentFilter>("DEL_DocumentFilter", (DEL_DocumentFilter c) => c.TenantID)
         })
        {
        	// The explicit cast throws InvalidCastException if the lookup returns some other query
        	// type. A null result passes the cast and leaves the field null.
        	byDeletedItemID = (EntityReferenceQueryType<DEL_DocumentFilter>)GetQueryTypeByName("byDeletedItemID");
        	byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter>)GetQueryTypeByName("byTenantID");
        }
		/// <summary>
		/// Returns the cached instance, so repeated calls do no lookup.
		/// </summary>
		public EntityReferenceQueryType<DEL_DocumentFilter> ByDeletedItemID { get { return byDeletedItemID; } }
		public EntityReferenceQueryType<DEL_DocumentFilter> ByTenantID { get { return byTenantID; } }
	}
    /// <summary>
    /// Entity metadata for DEL_DocumentFilter. It carries nine scalar columns, two single
    /// navigations (DeletedItem, Tenant) and six child lists.
    /// </summary>
    internal class DEL_DocumentFilterInfo : EntityInfo<DEL_DocumentFilter, DEL_DocumentFilterQueryTypesInfo>, IDEL_DocumentFilterInfo
    {
        /// <summary>
        /// Explicit interface member: the base QueryTypes can be returned as
        /// IDEL_DocumentFilterQuertyTypesInfo because DEL_DocumentFilterQueryTypesInfo implements
        /// that interface.
        /// </summary>
        IDEL_DocumentFilterQuertyTypesInfo IDEL_DocumentFilterInfo.QueryTypes { get { return QueryTypes; } }
        /// <summary>
        /// Each field is filled once from the base lookups in the constructor and then only read
        /// through its matching property.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateDocumentFrom;
        private IScalarPropertyInfo dateDocumentTo;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo filePath;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo deletedItem;
        private INavigationPropertySingleInfo tenant;
        private INavigationPropertyListInfo categories;
        private INavigationPropertyListInfo fileTypes;
        private INavigationPropertyListInfo keyWords;
        private INavigationPropertyListInfo kinds;
        private INavigationPropertyListInfo organizations;
        private INavigationPropertyListInfo persons;
        /// <summary>
        /// Each scalar descriptor takes a column name, its CLR type and a boolean. The boolean is
        /// true for DateDocumentFrom, DateDocumentTo and FilePath and false for the rest. FilePath
        /// alone gets the extra 1000 argument.
        /// </summary>
        public DEL_DocumentFilterInfo() : base("DEL_DocumentFilter", new DEL_DocumentFilterQueryTypesInfo(), 
        	new IScalarPropertyInfo[]{ 
        		new ScalarPropertyInfo("ID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false ) 
        	 , 
        		new ScalarPropertyInfo("DateDocumentFrom", typeof(Nullable<System.DateTime>), true ) 
        	 , 
        		new ScalarPropertyInfo("DateDocumentTo", typeof(Nullable<System.DateTime>), true ) 
        	 , 
        		new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false ) 
        	 , 
        		new ScalarPropertyInfo("DeletedItemID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("FilePath", typeof(System.String), true , 1000) 
        	 , 
        		new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("TenantID", typeof(System.Int64), false ) 
        	 }, 
        	new INavigationPropertySingleInfo[]{ 
        		new NavigationPropertySingleInfo<DEL_DocumentFilter,DeletedItem>("DeletedItem", (DEL_DocumentFilter src) => src.DeletedItem) 
        	 , 
        		new NavigationPropertySingleInfo<DEL_DocumentFilter,Tenant>("Tenant", (DEL_DocumentFilter src) => src.Tenant) 
        	 }, 
        	new INavigationPropertyListInfo[]{ 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_Category>("DEL_DocumentFilter_Category", (DEL_DocumentFilter src) => src.Categories, (DEL_DocumentFilter_Category target) => target.DocumentFilterID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_FileType>("DEL_DocumentFilter_FileType", (DEL_DocumentFilter src) => src.FileTypes, (DEL_DocumentFilter_FileType target) => target.DocumentFilterID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_KeyWord>("DEL_DocumentFilter_KeyWord", (DEL_DocumentFilter src) => src.KeyWords, (DEL_DocumentFilter_KeyWord target) => target.DocumentFilterID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_Kind>("DEL_DocumentFilter_Kind", (DEL_DocumentFilter src) => src.Kinds, (DEL_DocumentFilter_Kind target) => target.DocumentFilterID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_Organization>("DEL_DocumentFilter_Organization", (DEL_DocumentFilter src) => src.Organizations, (DEL_DocumentFilter_Organization target) => target.DocumentFilterID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_DocumentFilter,DEL_DocumentFilter_Person>("DEL_DocumentFilter_Person", (DEL_DocumentFilter src) => src.Persons, (DEL_DocumentFilter_Person target) => target.DocumentFilterID) 
        	 })
        {
        	// These lookups run after the base constructor has received the descriptor arrays,
        	// because C# runs the base constructor before this body.
        	iD = GetScalarProperty("ID");
        	dateCreate = GetScalarProperty("DateCreate");
        	dateDocumentFrom = GetScalarProperty("DateDocumentFrom");
        	dateDocumentTo = GetScalarProperty("DateDocumentTo");
        	dateModify = GetScalarProperty("DateModify");
        	deletedItemID = GetScalarProperty("DeletedItemID");
        	filePath = GetScalarProperty("FilePath");
        	rowVersion = GetScalarProperty("RowVersion");
        	tenantID = GetScalarProperty("TenantID");
        	// Single navigations come from GetTarget and collections from GetTargetList. Each call
        	// gets the name of the entity property, such as "Categories", not the descriptor's
        	// name string, such as "DEL_DocumentFilter_Category".
        	deletedItem = GetTarget("DeletedItem");
        	tenant = GetTarget("Tenant");
        	categories = GetTargetList("Categories");
        	fileTypes = GetTargetList("FileTypes");
        	keyWords = GetTargetList("KeyWords");
        	kinds = GetTargetList("Kinds");
        	organizations = GetTargetList("Organizations");
        	persons = GetTargetList("Persons");
        }
        
        /// <summary>
        /// Plain getters over the cached descriptors, with no lookup per call.
        /// </summary>
        public IScalarPropertyInfo ID { get { return iD; } }
        public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
        public IScalarPropertyInfo DateDocumentFrom { get { return dateDocumentFrom; } }
        public IScalarPropertyInfo DateDocumentTo { get { return dateDocumentTo; } }
        public IScalarPropertyInfo DateModify { get { return dateModify; } }
        public IScalarPropertyInfo DeletedItemID { get { return deletedItemID; } }
        public IScalarPropertyInfo FilePath { get { return filePath; } }
        public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
        public IScalarPropertyInfo TenantID { get { return tenantID; } }
        /// <summary>
        /// Only DeletedItem and Tenant are single references; the six properties after them expose
        /// collections.
        /// </summary>
        public INavigationPropertySingleInfo DeletedItem { get { return deletedItem; } }
        public INavigationPropertySingleInfo Tenant { get { return tenant; } }
        public INavigationPropertyListInfo Categories { get { return categories; } }
        public INavigationPropertyListInfo FileTypes { get { return fileTypes; } }
        public INavigationPropertyListInfo KeyWords { get { return keyWords; } }
        public INavigationPropertyListInfo Kinds { get { return kinds; } }
        public INavigationPropertyListInfo Organizations { get { return organizations; } }
        public INavigationPropertyListInfo Persons { get { return persons; } }
    }
}
