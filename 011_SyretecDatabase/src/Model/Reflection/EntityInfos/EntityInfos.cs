/*
 * Describes several database entities (Category, CommunicationChannel and the DEL_ entities) as
 * metadata objects that can be inspected at run time. Each entity has a query-types class and,
 * except DEL_CommunicationChannel here, an info class. The query-types class registers queries on
 * reference columns, each built from a selector lambda. The info class gives its base constructor
 * a new query-types object plus arrays of scalar descriptors and of single and list navigation
 * descriptors. Each constructor then fetches the registered objects back from the base by name and
 * caches them in fields that its read-only properties return.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;
using static Syretec.Database.Model.Reflection.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	#region Category
	// ############################################################ Category QueryTypes #### 
	internal class CategoryQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.Category>, Syretec.Database.Model.Reflection.EntityInfos.ICategoryQuertyTypesInfo
	{	
		/// <summary>
		/// Filled only in the constructor from the base's registered query types; it uses the
		/// nullable reference type because the selected ParentID column is Nullable&lt;long&gt;,
		/// unlike the Int64 TenantID below.
		/// </summary>
		private Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.Category> byParentID;
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.Category> byTenantID;

		/// <summary>
		/// The array order is the order the queries are handed to the base; only the entity name
		/// and a selector are given, and the name looked up below ("byParentID") is not among these
		/// arguments, so the lookup depends on how the base keys each query.
		/// </summary>
		public CategoryQueryTypesInfo() : base("Category", new IEntityQueryType[] {
			new EntityReferenceNullableQueryType<Syretec.Database.Entities.Category>("Category", c => c.ParentID), 
			new EntityReferenceQueryType<Syretec.Database.Entities.Category>("Category", c => c.TenantID)
		})
		{
			// The constructor body runs after the base constructor has taken the array, so the
			// query is already registered here. The explicit cast throws InvalidCastException if
			// the registered object is of another type; a null result would pass the cast and
			// leave the property null.
			byParentID = (EntityReferenceNullableQueryType<Syretec.Database.Entities.Category>) GetQueryTypeByName("byParentID");
			byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.Category>) GetQueryTypeByName("byTenantID");
		}
		/// <summary>
		/// Returns the instance cached in the constructor, so every call yields the same object and
		/// no lookup is repeated.
		/// </summary>
		public EntityReferenceNullableQueryType<Syretec.Database.Entities.Category> ByParentID
		{get{return byParentID;}}//Category
		public EntityReferenceQueryType<Syretec.Database.Entities.Category> ByTenantID
		{get{return byTenantID;}}//Category
	}

	// ########################################################## Category #### 
	internal class CategoryInfo : EntityInfo<Syretec.Database.Entities.Category, Syretec.Database.Model.Reflection.EntityInfos.CategoryQueryTypesInfo>, ICategoryInfo
	{
		/// <summary>
		/// Each of these fields holds one descriptor from the array passed to the base. They are
		/// set once in the constructor body and only read afterwards.
		/// </summary>
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo description;
		private IScalarPropertyInfo name;
		private IScalarPropertyInfo parentID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo parent;
		private INavigationPropertySingleInfo tenant;


		/// <summary>
		/// The ScalarPropertyInfo arguments follow one pattern: name, CLR type, a flag that is true
		/// only for Description and the Nullable&lt;long&gt; ParentID, and a number that is 300 or
		/// 1000 for strings and null for every other type. Parent is the only navigation whose
		/// source and target types are the same (Category to Category), so a category can refer to
		/// another category.
		/// </summary>
		public CategoryInfo() : base("Category", new Syretec.Database.Model.Reflection.EntityInfos.CategoryQueryTypesInfo(), new IScalarPropertyInfo[] { 
			new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), 
			new ScalarPropertyInfo("Name", typeof(System.String), false, 300), 
			new ScalarPropertyInfo("ParentID", typeof(System.Nullable<System.Int64>), true, null), 
			new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
		}, 
new INavigationPropertySingleInfo[] {
			new NavigationPropertySingleInfo<Category, Category>("Category", src => src.Parent),
			new NavigationPropertySingleInfo<Category, Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[0]
		) {
			// Looks up each descriptor by the same name used in its ScalarPropertyInfo entry
			// above, so renaming an entry requires renaming the matching key here.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			description = GetScalarProperty("Description");
			name = GetScalarProperty("Name");
			parentID = GetScalarProperty("ParentID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// The string given to each navigation descriptor is the target entity name
			// ("Category", "Tenant"), while the lookup uses the property name selected by the
			// lambda ("Parent", "Tenant"). For Parent these two names differ.
			parent = GetTarget("Parent");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// The base exposes QueryTypes as CategoryQueryTypesInfo through its second generic
		/// argument. That class implements ICategoryQuertyTypesInfo, so the value converts
		/// implicitly and callers using the interface reach the same instance.
		/// </summary>
		ICategoryQuertyTypesInfo ICategoryInfo.QueryTypes {
			get{ return QueryTypes;}
		}

		public IScalarPropertyInfo ID
		{get{return iD;}}

	
		public IScalarPropertyInfo DateCreate
		{get{return dateCreate;}}

	
		public IScalarPropertyInfo DateModify
		{get{return dateModify;}}

	
		public IScalarPropertyInfo Description
		{get{return description;}}

	
		public IScalarPropertyInfo Name
		{get{return name;}}

	
		public IScalarPropertyInfo ParentID
		{get{return parentID;}}

	
		public IScalarPropertyInfo RowVersion
		{get{return rowVersion;}}

	
		public IScalarPropertyInfo TenantID
		{get{return tenantID;}}

	
		public INavigationPropertySingleInfo Parent
		{get{return parent;}}

	
		public INavigationPropertySingleInfo Tenant
		{get{return tenant;}}

	}
	#endregion Category

	#region CommunicationChannel
	// ############################################################ CommunicationChannel QueryTypes #### 
	internal class CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.CommunicationChannel>, Syretec.Database.Model.Reflection.EntityInfos.ICommunicationChannelQuertyTypesInfo
	{	
		/// <summary>
		/// The only query registered for this entity is the one on TenantID.
		/// </summary>
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.CommunicationChannel> byTenantID;

		/// <summary>
		/// Registers one query built from the TenantID selector; the constructor body retrieves it
		/// under the key "byTenantID".
		/// </summary>
		public CommunicationChannelQueryTypesInfo() : base("CommunicationChannel", new IEntityQueryType[] {
			new EntityReferenceQueryType<Syretec.Database.Entities.CommunicationChannel>("CommunicationChannel", c => c.TenantID)
		})
		{
			byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.CommunicationChannel>) GetQueryTypeByName("byTenantID");
		}
		public EntityReferenceQueryType<Syretec.Database.Entities.CommunicationChannel> ByTenantID
		{get{return byTenantID;}}//CommunicationChannel
	}

	// ########################################################## CommunicationChannel #### 
	internal class CommunicationChannelInfo : EntityInfo<Syretec.Database.Entities.CommunicationChannel, Syretec.Database.Model.Reflection.EntityInfos.CommunicationChannelQueryTypesInfo>, ICommunicationChannelInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo definition;
		private IScalarPropertyInfo description;
		private IScalarPropertyInfo name;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		/// <summary>
		/// Unlike the other scalars in this class, Type uses a non-database enum type,
		/// CommunicationChannelType, and has the flag false and no numeric argument.
		/// </summary>
		private IScalarPropertyInfo type;
		private INavigationPropertySingleInfo tenant;


		/// <summary>
		/// Definition and Description are the only entries with the flag true here; Definition
		/// carries 300 and Description 1000, as in the pattern used for strings elsewhere in this
		/// file.
		/// </summary>
		public CommunicationChannelInfo() : base("CommunicationChannel", new Syretec.Database.Model.Reflection.EntityInfos.CommunicationChannelQueryTypesInfo(), new IScalarPropertyInfo[] { 
			new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("Definition", typeof(System.String), true, 300), 
			new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), 
			new ScalarPropertyInfo("Name", typeof(System.String), false, 300), 
			new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("Type", typeof(Syretec.General.Communication.CommunicationChannelType), false, null)
		}, 
new INavigationPropertySingleInfo[] {
			new NavigationPropertySingleInfo<CommunicationChannel, Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[0]
		) {
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			definition = GetScalarProperty("Definition");
			description = GetScalarProperty("Description");
			name = GetScalarProperty("Name");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// The assignments follow the alphabetical order of the array after ID, which keeps
			// each key next to its entry. Order does not matter for correctness, because each
			// lookup is by name.
			type = GetScalarProperty("Type");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// Forwards to the base QueryTypes, typed as CommunicationChannelQueryTypesInfo, which
		/// implements the interface type returned here.
		/// </summary>
		ICommunicationChannelQuertyTypesInfo ICommunicationChannelInfo.QueryTypes {
			get{ return QueryTypes;}
		}

		public IScalarPropertyInfo ID
		{get{return iD;}}

	
		public IScalarPropertyInfo DateCreate
		{get{return dateCreate;}}

	
		public IScalarPropertyInfo DateModify
		{get{return dateModify;}}

	
		public IScalarPropertyInfo Definition
		{get{return definition;}}

	
		public IScalarPropertyInfo Description
		{get{return description;}}

	
		public IScalarPropertyInfo Name
		{get{return name;}}

	
		public IScalarPropertyInfo RowVersion
		{get{return rowVersion;}}

	
		public IScalarPropertyInfo TenantID
		{get{return tenantID;}}

	
		public IScalarPropertyInfo Type
		{get{return type;}}

	
		public INavigationPropertySingleInfo Tenant
		{get{return tenant;}}

	}
	#endregion CommunicationChannel

	#region DEL_Category
	// ############################################################ DEL_Category QueryTypes #### 
	internal class DEL_CategoryQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DEL_Category>, Syretec.Database.Model.Reflection.EntityInfos.IDEL_CategoryQuertyTypesInfo
	{	
		/// <summary>
		/// The two references on DEL_Category are DeletedItemID and TenantID. ParentID, although
		/// present as a scalar below, has no query registered.
		/// </summary>
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category> byDeletedItemID;
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category> byTenantID;

		/// <summary>
		/// Both selectors pick non-nullable Int64 columns, so both use EntityReferenceQueryType
		/// rather than the nullable variant used for Category.ParentID.
		/// </summary>
		public DEL_CategoryQueryTypesInfo() : base("DEL_Category", new IEntityQueryType[] {
			new EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category>("DEL_Category", c => c.DeletedItemID), 
			new EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category>("DEL_Category", c => c.TenantID)
		})
		{
			// Each key pairs with one selector registered above; if a key is not registered, the
			// field holds whatever the base lookup returns for that name.
			byDeletedItemID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category>) GetQueryTypeByName("byDeletedItemID");
			byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category>) GetQueryTypeByName("byTenantID");
		}
		public EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category> ByDeletedItemID
		{get{return byDeletedItemID;}}//DEL_Category
		public EntityReferenceQueryType<Syretec.Database.Entities.DEL_Category> ByTenantID
		{get{return byTenantID;}}//DEL_Category
	}

	// ########################################################## DEL_Category #### 
	internal class DEL_CategoryInfo : EntityInfo<Syretec.Database.Entities.DEL_Category, Syretec.Database.Model.Reflection.EntityInfos.DEL_CategoryQueryTypesInfo>, IDEL_CategoryInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo deletedItemID;
		/// <summary>
		/// OriginalID sits beside ID, so a row keeps two identifiers: its own ID and this
		/// separately stored OriginalID.
		/// </summary>
		private IScalarPropertyInfo originalID;
		private IScalarPropertyInfo parentID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo deletedItem;
		private INavigationPropertySingleInfo tenant;
		/// <summary>
		/// The only list navigation in this file, filled by GetTargetList rather than GetTarget.
		/// </summary>
		private INavigationPropertyListInfo childCategories;


		/// <summary>
		/// The list descriptor takes three parts: the child entity name, the collection selector
		/// src.ChildCategories, and target =&gt; target.CategoryID. That last part names the column
		/// on DEL_ChildCategory that points back to this entity, the same column
		/// DEL_ChildCategoryQueryTypesInfo registers as byCategoryID.
		/// </summary>
		public DEL_CategoryInfo() : base("DEL_Category", new Syretec.Database.Model.Reflection.EntityInfos.DEL_CategoryQueryTypesInfo(), new IScalarPropertyInfo[] { 
			new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("DeletedItemID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("OriginalID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("ParentID", typeof(System.Nullable<System.Int64>), true, null), 
			new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
		}, 
new INavigationPropertySingleInfo[] {
			new NavigationPropertySingleInfo<DEL_Category, DeletedItem>("DeletedItem", src => src.DeletedItem),
			new NavigationPropertySingleInfo<DEL_Category, Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[] {
			new NavigationPropertyListInfo<DEL_Category, DEL_ChildCategory>("DEL_ChildCategory", src => src.ChildCategories, target => target.CategoryID)
		}
		) {
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			deletedItemID = GetScalarProperty("DeletedItemID");
			originalID = GetScalarProperty("OriginalID");
			parentID = GetScalarProperty("ParentID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			deletedItem = GetTarget("DeletedItem");
			tenant = GetTarget("Tenant");
			// The key is the collection property name "ChildCategories", not the
			// "DEL_ChildCategory" string given to the descriptor.
			childCategories = GetTargetList("ChildCategories");
		}

		/// <summary>
		/// Forwards to the base QueryTypes of type DEL_CategoryQueryTypesInfo under the
		/// entity-specific interface.
		/// </summary>
		IDEL_CategoryQuertyTypesInfo IDEL_CategoryInfo.QueryTypes {
			get{ return QueryTypes;}
		}

		public IScalarPropertyInfo ID
		{get{return iD;}}

	
		public IScalarPropertyInfo DateCreate
		{get{return dateCreate;}}

	
		public IScalarPropertyInfo DateModify
		{get{return dateModify;}}

	
		public IScalarPropertyInfo DeletedItemID
		{get{return deletedItemID;}}

	
		public IScalarPropertyInfo OriginalID
		{get{return originalID;}}

	
		public IScalarPropertyInfo ParentID
		{get{return parentID;}}

	
		public IScalarPropertyInfo RowVersion
		{get{return rowVersion;}}

	
		public IScalarPropertyInfo TenantID
		{get{return tenantID;}}

	
		public INavigationPropertySingleInfo DeletedItem
		{get{return deletedItem;}}

	
		public INavigationPropertySingleInfo Tenant
		{get{return tenant;}}

	
		public INavigationPropertyListInfo ChildCategories
		{get{return childCategories;}}

	}
	#endregion DEL_Category

	#region DEL_ChildCategory
	// ############################################################ DEL_ChildCategory QueryTypes #### 
	internal class DEL_ChildCategoryQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DEL_ChildCategory>, Syretec.Database.Model.Reflection.EntityInfos.IDEL_ChildCategoryQuertyTypesInfo
	{	
		/// <summary>
		/// Caches the query on CategoryID, the column that links each child row to its DEL_Category
		/// parent and that the parent's list navigation names as its back-reference.
		/// </summary>
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory> byCategoryID;
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory> byTenantID;

		/// <summary>
		/// Registers CategoryID first and TenantID second, both as non-nullable references.
		/// </summary>
		public DEL_ChildCategoryQueryTypesInfo() : base("DEL_ChildCategory", new IEntityQueryType[] {
			new EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory>("DEL_ChildCategory", c => c.CategoryID), 
			new EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory>("DEL_ChildCategory", c => c.TenantID)
		})
		{
			// The casts assume both registered queries are
			// EntityReferenceQueryType<DEL_ChildCategory>, matching the two objects created in the
			// array above.
			byCategoryID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory>) GetQueryTypeByName("byCategoryID");
			byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory>) GetQueryTypeByName("byTenantID");
		}
		public EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory> ByCategoryID
		{get{return byCategoryID;}}//DEL_ChildCategory
		public EntityReferenceQueryType<Syretec.Database.Entities.DEL_ChildCategory> ByTenantID
		{get{return byTenantID;}}//DEL_ChildCategory
	}

	// ########################################################## DEL_ChildCategory #### 
	internal class DEL_ChildCategoryInfo : EntityInfo<Syretec.Database.Entities.DEL_ChildCategory, Syretec.Database.Model.Reflection.EntityInfos.DEL_ChildCategoryQueryTypesInfo>, IDEL_ChildCategoryInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo categoryID;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo description;
		private IScalarPropertyInfo name;
		private IScalarPropertyInfo originalID;
		/// <summary>
		/// OriginalParentID is a non-nullable Int64. It is not registered as a query and has no
		/// navigation, so the class describes it only as a scalar.
		/// </summary>
		private IScalarPropertyInfo originalParentID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo category;
		private INavigationPropertySingleInfo tenant;


		/// <summary>
		/// DEL_ChildCategory has the Description and Name entries with the same flag and numbers as
		/// Category, plus CategoryID, OriginalID and OriginalParentID. The navigation to its parent
		/// is given the entity name "DEL_Category" but is selected through src.Category.
		/// </summary>
		public DEL_ChildCategoryInfo() : base("DEL_ChildCategory", new Syretec.Database.Model.Reflection.EntityInfos.DEL_ChildCategoryQueryTypesInfo(), new IScalarPropertyInfo[] { 
			new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("CategoryID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), 
			new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), 
			new ScalarPropertyInfo("Name", typeof(System.String), false, 300), 
			new ScalarPropertyInfo("OriginalID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("OriginalParentID", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), 
			new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
		}, 
new INavigationPropertySingleInfo[] {
			new NavigationPropertySingleInfo<DEL_ChildCategory, DEL_Category>("DEL_Category", src => src.Category),
			new NavigationPropertySingleInfo<DEL_ChildCategory, Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[0]
		) {
			iD = GetScalarProperty("ID");
			categoryID = GetScalarProperty("CategoryID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			description = GetScalarProperty("Description");
			name = GetScalarProperty("Name");
			originalID = GetScalarProperty("OriginalID");
			originalParentID = GetScalarProperty("OriginalParentID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// Fetched under the property name "Category" rather than "DEL_Category", the name
			// passed to its descriptor.
			category = GetTarget("Category");
			tenant = GetTarget("Tenant");
		}

		/// <summary>
		/// Forwards to the base QueryTypes, typed as DEL_ChildCategoryQueryTypesInfo.
		/// </summary>
		IDEL_ChildCategoryQuertyTypesInfo IDEL_ChildCategoryInfo.QueryTypes {
			get{ return QueryTypes;}
		}

		public IScalarPropertyInfo ID
		{get{return iD;}}

	
		public IScalarPropertyInfo CategoryID
		{get{return categoryID;}}

	
		public IScalarPropertyInfo DateCreate
		{get{return dateCreate;}}

	
		public IScalarPropertyInfo DateModify
		{get{return dateModify;}}

	
		public IScalarPropertyInfo Description
		{get{return description;}}

	
		public IScalarPropertyInfo Name
		{get{return name;}}

	
		public IScalarPropertyInfo OriginalID
		{get{return originalID;}}

	
		public IScalarPropertyInfo OriginalParentID
		{get{return originalParentID;}}

	
		public IScalarPropertyInfo RowVersion
		{get{return rowVersion;}}

	
		public IScalarPropertyInfo TenantID
		{get{return tenantID;}}

	
		public INavigationPropertySingleInfo Category
		{get{return category;}}

	
		public INavigationPropertySingleInfo Tenant
		{get{return tenant;}}

	}
	#endregion DEL_ChildCategory

	#region DEL_CommunicationChannel
	// ############################################################ DEL_CommunicationChannel QueryTypes #### 
	internal class DEL_CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DEL_CommunicationChannel>, Syretec.Database.Model.Reflection.EntityInfos.IDEL_CommunicationChannelQuertyTypesInfo
	{	
		/// <summary>
		/// The only query held for this entity, taken from the base registration in the
		/// constructor.
		/// </summary>
		private Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_CommunicationChannel> byTenantID;

		/// <summary>
		/// Registers the TenantID reference alone, the same way CommunicationChannelQueryTypesInfo
		/// does.
		/// </summary>
		public DEL_CommunicationChannelQueryTypesInfo() : base("DEL_CommunicationChannel", new IEntityQueryType[] {
			new EntityReferenceQueryType<Syretec.Database.Entities.DEL_CommunicationChannel>("DEL_CommunicationChannel", c => c.TenantID)
		})
		{
			// Same fetch-and-cast step as the other query-types classes, keyed "byTenantID".
			byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_CommunicationChannel>) GetQueryTypeByName("byTenantID");
		}
		/// <summary>
		/// Returns the instance cached in the constructor; nothing in this class changes it
		/// afterwards.
		/// </summary>
		public EntityReferenceQueryType<Syretec.Database.Entities.DEL_CommunicationChannel> ByTenantID
		{get{return byTenantID;}}//DEL_CommunicationChannel
	}
	#endregion DEL_CommunicationChannel
}
