/*
 * Describes three entity types to the query and reflection layer. For each entity, a query-types
 * class lists the reference filters that can be applied, and an info class lists its scalar
 * columns and navigation properties. Each info constructor builds its own query-types instance and
 * passes it, with arrays of scalar and navigation descriptors, to the EntityInfo base constructor.
 * Once that base constructor has run, the derived constructor fetches each descriptor back by name
 * into a field, and the public properties return those fields. The explicit QueryTypes members
 * expose the same query-types object through each entity's own interface.
 */
using System;

using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Query.Operators;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
/// <summary>
/// Offers two reference filters over DEL_StorageLocation_FileType, one selecting StorageLocationID
/// and one selecting TenantID.
/// </summary>
internal class DEL_StorageLocation_FileTypeQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DEL_StorageLocation_FileType>, IDEL_StorageLocation_FileTypeQuertyTypesInfo
{

	/// <summary>
	/// Filled once in the constructor. The explicit cast there throws if the entry found under the
	/// name is of a different query type class.
	/// </summary>
	EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType> byStorageLocationID;
	EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType> byTenantID;

	/// <summary>
	/// No entry in the array is given a name of its own, only the entity name and a property
	/// selector. The lookups by "byStorageLocationID" and "byTenantID" below can only find them if
	/// a name of the form "by" plus the selected property is derived outside this class.
	/// </summary>
	public DEL_StorageLocation_FileTypeQueryTypesInfo()
		: base("DEL_StorageLocation_FileType", new IEntityQueryType[]{

	new EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType>("DEL_StorageLocation_FileType", c=>c.StorageLocationID)
	,new EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType>("DEL_StorageLocation_FileType", c=>c.TenantID)
		})
	{

		// Runs after the base constructor, as C# requires, so the array passed above is already
		// held by the base class when this lookup happens.
		byStorageLocationID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType>)GetQueryTypeByName("byStorageLocationID");
		byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType>)GetQueryTypeByName("byTenantID");

	}


	public EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType> ByStorageLocationID
	{
		get { return byStorageLocationID; }
	}

	public EntityReferenceQueryType<Syretec.Database.Entities.DEL_StorageLocation_FileType> ByTenantID
	{
		get { return byTenantID; }
	}

}
/// <summary>
/// Describes DEL_StorageLocation_FileType with nine scalar columns and two single-valued
/// navigations, to storage location and tenant. It has no list navigations, and that is passed as
/// an empty array rather than null.
/// </summary>
internal class DEL_StorageLocation_FileTypeInfo : EntityInfo<Syretec.Database.Entities.DEL_StorageLocation_FileType,DEL_StorageLocation_FileTypeQueryTypesInfo>, IDEL_StorageLocation_FileTypeInfo
{

	/// <summary>
	/// One field per scalar descriptor, set once by name in the constructor so the getters below
	/// return a stored reference instead of searching again.
	/// </summary>
	IScalarPropertyInfo iD;
	IScalarPropertyInfo dateCreate;
	IScalarPropertyInfo dateModify;
	IScalarPropertyInfo fileTypeID;
	IScalarPropertyInfo numFiles;
	IScalarPropertyInfo rowVersion;
	IScalarPropertyInfo shallBeEvaluated;
	IScalarPropertyInfo storageLocationID;
	IScalarPropertyInfo tenantID;

	INavigationPropertySingleInfo storageLocation;
	INavigationPropertySingleInfo tenant;

	/// <summary>
	/// ScalarPropertyInfo takes the column name, its CLR type, a flag and an optional int. For this
	/// entity the flag is false and the int is null in every entry; DocPropDetDateTimeInfo shows
	/// entries where both are set.
	/// </summary>
	public DEL_StorageLocation_FileTypeInfo()
		: base("DEL_StorageLocation_FileType", new DEL_StorageLocation_FileTypeQueryTypesInfo(), new IScalarPropertyInfo[]{

			new ScalarPropertyInfo("ID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("DateModify", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("FileTypeID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("NumFiles", typeof(int), false, default(int?))
			,new ScalarPropertyInfo("RowVersion", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("ShallBeEvaluated", typeof(bool), false, default(int?))
			,new ScalarPropertyInfo("StorageLocationID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("TenantID", typeof(long), false, default(int?))
		}, new INavigationPropertySingleInfo[]{

			new NavigationPropertySingleInfo<Syretec.Database.Entities.DEL_StorageLocation_FileType,Syretec.Database.Entities.DEL_StorageLocation>("DEL_StorageLocation", src => src.StorageLocation)
			,new NavigationPropertySingleInfo<Syretec.Database.Entities.DEL_StorageLocation_FileType,Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[0])
	{

		// Each string must match the first argument of one ScalarPropertyInfo above exactly, since
		// that is the only name those descriptors are given.
		iD = GetScalarProperty("ID");
		dateCreate = GetScalarProperty("DateCreate");
		dateModify = GetScalarProperty("DateModify");
		fileTypeID = GetScalarProperty("FileTypeID");
		numFiles = GetScalarProperty("NumFiles");
		rowVersion = GetScalarProperty("RowVersion");
		shallBeEvaluated = GetScalarProperty("ShallBeEvaluated");
		storageLocationID = GetScalarProperty("StorageLocationID");
		tenantID = GetScalarProperty("TenantID");

		// The navigation descriptors were built with the target entity names "DEL_StorageLocation"
		// and "Tenant". They are fetched here by the property names StorageLocation and Tenant,
		// which appear above only inside the selector lambdas.
		storageLocation = GetTarget("StorageLocation");
		tenant = GetTarget("Tenant");

	}



	/// <summary>
	/// Explicit interface member. It compiles without a cast, so the base property's value converts
	/// implicitly to this interface, and callers through IDEL_StorageLocation_FileTypeInfo get the
	/// same instance the constructor created.
	/// </summary>
	IDEL_StorageLocation_FileTypeQuertyTypesInfo IDEL_StorageLocation_FileTypeInfo.QueryTypes 
	{
		get { return base.QueryTypes; }
	}

	public IScalarPropertyInfo ID
	{
		get { return iD; }
	}
		
	public IScalarPropertyInfo DateCreate
	{
		get { return dateCreate; }
	}
		
	public IScalarPropertyInfo DateModify
	{
		get { return dateModify; }
	}
		
	public IScalarPropertyInfo FileTypeID
	{
		get { return fileTypeID; }
	}
		
	public IScalarPropertyInfo NumFiles
	{
		get { return numFiles; }
	}
		
	public IScalarPropertyInfo RowVersion
	{
		get { return rowVersion; }
	}
		
	public IScalarPropertyInfo ShallBeEvaluated
	{
		get { return shallBeEvaluated; }
	}
		
	public IScalarPropertyInfo StorageLocationID
	{
		get { return storageLocationID; }
	}
		
	public IScalarPropertyInfo TenantID
	{
		get { return tenantID; }
	}

	public INavigationPropertySingleInfo StorageLocation
	{
		get { return storageLocation; }
	}
		
	public INavigationPropertySingleInfo Tenant
	{
		get { return tenant; }
	}

}
/// <summary>
/// Same pattern as the class above, with a single filter that selects TenantID.
/// </summary>
internal class DocPropDetDateTimeQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DocPropDetDateTime>, IDocPropDetDateTimeQuertyTypesInfo
{

	EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTime> byTenantID;

	/// <summary>
	/// The lookup name "byTenantID" follows the same "by" plus property form as the filters of the
	/// other two entities.
	/// </summary>
	public DocPropDetDateTimeQueryTypesInfo()
		: base("DocPropDetDateTime", new IEntityQueryType[]{

	new EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTime>("DocPropDetDateTime", c=>c.TenantID)
		})
	{

		byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTime>)GetQueryTypeByName("byTenantID");

	}


	public EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTime> ByTenantID
	{
		get { return byTenantID; }
	}

}
/// <summary>
/// Unlike the other two info classes, this one also has a list navigation, Patterns. Its entries
/// are the DocPropDetDateTimePattern rows that refer back to this entity.
/// </summary>
internal class DocPropDetDateTimeInfo : EntityInfo<Syretec.Database.Entities.DocPropDetDateTime,DocPropDetDateTimeQueryTypesInfo>, IDocPropDetDateTimeInfo
{

	IScalarPropertyInfo iD;
	IScalarPropertyInfo dateCreate;
	IScalarPropertyInfo dateModify;
	IScalarPropertyInfo defaultValue;
	IScalarPropertyInfo defaultValueType;
	IScalarPropertyInfo description;
	IScalarPropertyInfo name;
	IScalarPropertyInfo rowVersion;
	IScalarPropertyInfo tenantID;

	INavigationPropertySingleInfo tenant;
	INavigationPropertyListInfo patterns;

	/// <summary>
	/// Here the flag is true only for DefaultValue, typed DateTime?, and Description; it is false
	/// for all other columns. The trailing int is set only on the string columns: 1000 for
	/// Description and 300 for Name. DefaultValueType uses an enum type from another namespace.
	/// </summary>
	public DocPropDetDateTimeInfo()
		: base("DocPropDetDateTime", new DocPropDetDateTimeQueryTypesInfo(), new IScalarPropertyInfo[]{

			new ScalarPropertyInfo("ID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("DateModify", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("DefaultValue", typeof(DateTime?), true, default(int?))
			,new ScalarPropertyInfo("DefaultValueType", typeof(Syretec.General.Communication.DateTimeDefaultValueType), false, default(int?))
			,new ScalarPropertyInfo("Description", typeof(string), true, 1000)
			,new ScalarPropertyInfo("Name", typeof(string), false, 300)
			,new ScalarPropertyInfo("RowVersion", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("TenantID", typeof(long), false, default(int?))
		}, new INavigationPropertySingleInfo[]{

			new NavigationPropertySingleInfo<Syretec.Database.Entities.DocPropDetDateTime,Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[]{

			new NavigationPropertyListInfo<Syretec.Database.Entities.DocPropDetDateTime,Syretec.Database.Entities.DocPropDetDateTimePattern>("DocPropDetDateTimePattern", src => src.Patterns, target => target.DocPropDetDateTimeID)
		})
	{

		iD = GetScalarProperty("ID");
		dateCreate = GetScalarProperty("DateCreate");
		dateModify = GetScalarProperty("DateModify");
		defaultValue = GetScalarProperty("DefaultValue");
		defaultValueType = GetScalarProperty("DefaultValueType");
		description = GetScalarProperty("Description");
		name = GetScalarProperty("Name");
		rowVersion = GetScalarProperty("RowVersion");
		tenantID = GetScalarProperty("TenantID");

		tenant = GetTarget("Tenant");
		// Fetched by the property name Patterns, not the target name given to the descriptor. Its
		// third constructor argument, target => target.DocPropDetDateTimeID, names the column on
		// each pattern that links back to this row. That is the same column
		// DocPropDetDateTimePatternQueryTypesInfo filters on.
		patterns = GetTargetList("Patterns");

	}



	/// <summary>
	/// Same explicit-interface pass-through as in DEL_StorageLocation_FileTypeInfo, returning the
	/// query-types object built in this constructor.
	/// </summary>
	IDocPropDetDateTimeQuertyTypesInfo IDocPropDetDateTimeInfo.QueryTypes 
	{
		get { return base.QueryTypes; }
	}

	public IScalarPropertyInfo ID
	{
		get { return iD; }
	}
		
	public IScalarPropertyInfo DateCreate
	{
		get { return dateCreate; }
	}
		
	public IScalarPropertyInfo DateModify
	{
		get { return dateModify; }
	}
		
	public IScalarPropertyInfo DefaultValue
	{
		get { return defaultValue; }
	}
		
	public IScalarPropertyInfo DefaultValueType
	{
		get { return defaultValueType; }
	}
		
	public IScalarPropertyInfo Description
	{
		get { return description; }
	}
		
	public IScalarPropertyInfo Name
	{
		get { return name; }
	}
		
	public IScalarPropertyInfo RowVersion
	{
		get { return rowVersion; }
	}
		
	public IScalarPropertyInfo TenantID
	{
		get { return tenantID; }
	}

	public INavigationPropertySingleInfo Tenant
	{
		get { return tenant; }
	}
		
	/// <summary>
	/// One side of a one-to-many link; DocPropDetDateTimePatternInfo.DocPropDetDateTime is the
	/// single-valued side pointing back.
	/// </summary>
	public INavigationPropertyListInfo Patterns
	{
		get { return patterns; }
	}

}
/// <summary>
/// Two filters: one on the parent key DocPropDetDateTimeID, used to fetch the patterns of one
/// DocPropDetDateTime, and one on TenantID.
/// </summary>
internal class DocPropDetDateTimePatternQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.DocPropDetDateTimePattern>, IDocPropDetDateTimePatternQuertyTypesInfo
{

	EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern> byDocPropDetDateTimeID;
	EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern> byTenantID;

	public DocPropDetDateTimePatternQueryTypesInfo()
		: base("DocPropDetDateTimePattern", new IEntityQueryType[]{

	new EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern>("DocPropDetDateTimePattern", c=>c.DocPropDetDateTimeID)
	,new EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern>("DocPropDetDateTimePattern", c=>c.TenantID)
		})
	{

		// Both lookups must find entries of exactly this generic type, or the cast throws during
		// construction.
		byDocPropDetDateTimeID = (EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern>)GetQueryTypeByName("byDocPropDetDateTimeID");
		byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern>)GetQueryTypeByName("byTenantID");

	}


	public EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern> ByDocPropDetDateTimeID
	{
		get { return byDocPropDetDateTimeID; }
	}

	public EntityReferenceQueryType<Syretec.Database.Entities.DocPropDetDateTimePattern> ByTenantID
	{
		get { return byTenantID; }
	}

}
/// <summary>
/// Describes one pattern row: a non-null Pattern string with the length value 300, an int Position
/// and the parent key DocPropDetDateTimeID. Nothing here orders patterns by Position or keeps
/// Position unique.
/// </summary>
internal class DocPropDetDateTimePatternInfo : EntityInfo<Syretec.Database.Entities.DocPropDetDateTimePattern,DocPropDetDateTimePatternQueryTypesInfo>, IDocPropDetDateTimePatternInfo
{

	IScalarPropertyInfo iD;
	IScalarPropertyInfo dateCreate;
	IScalarPropertyInfo dateModify;
	IScalarPropertyInfo docPropDetDateTimeID;
	IScalarPropertyInfo pattern;
	IScalarPropertyInfo position;
	IScalarPropertyInfo rowVersion;
	IScalarPropertyInfo tenantID;

	INavigationPropertySingleInfo docPropDetDateTime;
	INavigationPropertySingleInfo tenant;

	/// <summary>
	/// The list-navigation array is empty because a pattern only points up to its parent and tenant
	/// and has no child collections of its own.
	/// </summary>
	public DocPropDetDateTimePatternInfo()
		: base("DocPropDetDateTimePattern", new DocPropDetDateTimePatternQueryTypesInfo(), new IScalarPropertyInfo[]{

			new ScalarPropertyInfo("ID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("DateModify", typeof(DateTime), false, default(int?))
			,new ScalarPropertyInfo("DocPropDetDateTimeID", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("Pattern", typeof(string), false, 300)
			,new ScalarPropertyInfo("Position", typeof(int), false, default(int?))
			,new ScalarPropertyInfo("RowVersion", typeof(long), false, default(int?))
			,new ScalarPropertyInfo("TenantID", typeof(long), false, default(int?))
		}, new INavigationPropertySingleInfo[]{

			new NavigationPropertySingleInfo<Syretec.Database.Entities.DocPropDetDateTimePattern,Syretec.Database.Entities.DocPropDetDateTime>("DocPropDetDateTime", src => src.DocPropDetDateTime)
			,new NavigationPropertySingleInfo<Syretec.Database.Entities.DocPropDetDateTimePattern,Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)
		}, new INavigationPropertyListInfo[0])
	{

		iD = GetScalarProperty("ID");
		dateCreate = GetScalarProperty("DateCreate");
		dateModify = GetScalarProperty("DateModify");
		docPropDetDateTimeID = GetScalarProperty("DocPropDetDateTimeID");
		pattern = GetScalarProperty("Pattern");
		position = GetScalarProperty("Position");
		rowVersion = GetScalarProperty("RowVersion");
		tenantID = GetScalarProperty("TenantID");

		// "DocPropDetDateTime" is both the property name used here and the target entity name
		// given to the descriptor above.
		docPropDetDateTime = GetTarget("DocPropDetDateTime");
		tenant = GetTarget("Tenant");

	}



	/// <summary>
	/// Returns the base query-types object typed as IDocPropDetDateTimePatternQuertyTypesInfo,
	/// giving access to ByDocPropDetDateTimeID and ByTenantID.
	/// </summary>
	IDocPropDetDateTimePatternQuertyTypesInfo IDocPropDetDateTimePatternInfo.QueryTypes 
	{
		get { return base.QueryTypes; }
	}

	public IScalarPropertyInfo ID
	{
		get { return iD; }
	}
		
	public IScalarPropertyInfo DateCreate
	{
		get { return dateCreate; }
	}
		
	public IScalarPropertyInfo DateModify
	{
		get { return dateModify; }
	}
		
	public IScalarPropertyInfo DocPropDetDateTimeID
	{
		get { return docPropDetDateTimeID; }
	}
		
	public IScalarPropertyInfo Pattern
	{
		get { return pattern; }
	}
		
	public IScalarPropertyInfo Position
	{
		get { return position; }
	}
		
	public IScalarPropertyInfo RowVersion
	{
		get { return rowVersion; }
	}
		
	public IScalarPropertyInfo TenantID
	{
		get { return tenantID; }
	}

	public INavigationPropertySingleInfo DocPropDetDateTime
	{
		get { return docPropDetDateTime; }
	}
		
	/// <summary>
	/// Each of the three entities carries a TenantID column, a TenantID filter and a Tenant
	/// navigation, all built the same way.
	/// </summary>
	public INavigationPropertySingleInfo Tenant
	{
		get { return tenant; }
	}

}
}
