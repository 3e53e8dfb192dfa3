/*
 * Describes the DEL_StorageLocation entity to the reflection model. It has sixteen scalar columns,
 * two single-valued navigations and, unlike the person link entities, one list navigation to
 * DEL_StorageLocation_FileType rows. DEL_StorageLocationQueryTypesInfo registers reference query
 * types over DeletedItemID and TenantID, and DEL_StorageLocationInfo passes an instance of it with
 * the property arrays to its base constructor. Each constructor body then retrieves the registered
 * items by name and caches them in fields for the getters. Single navigations are fetched with
 * GetTarget and the list with GetTargetList, so a navigation moved between the two arrays needs
 * its lookup call changed as well.
 */
using System;
using System.Linq.Expressions;

using Syretec.Database.Model.Schema;
using Syretec.Database.Model.Query;

using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Query types exist only for DeletedItemID and TenantID, the two columns that also back the
	/// single-valued navigations below.
	/// </summary>
	internal class DEL_StorageLocationQueryTypesInfo : EntityQueryTypesInfo<DEL_StorageLocation>, IDEL_StorageLocationQuertyTypesInfo
	{
		/// <summary>
		/// Non-nullable variant, matching the long type declared for DeletedItemID in
		/// DEL_StorageLocationInfo.
		/// </summary>
		private EntityReferenceQueryType<DEL_StorageLocation> byDeletedItemID;
		private EntityReferenceQueryType<DEL_StorageLocation> byTenantID;
		/// <summary>
		/// Both entries share the entity name and are told apart only by the lambda selecting the
		/// key.
		/// </summary>
		public DEL_StorageLocationQueryTypesInfo() : 
			base("DEL_StorageLocation", new IEntityQueryType[]{
				    new EntityReferenceQueryType<DEL_StorageLocation>("DEL_StorageLocation", c => c.DeletedItemID)
			,		new EntityReferenceQueryType<DEL_StorageLocation>("DEL_StorageLocation", c => c.TenantID)
			})
		{	
			// The string keys do not occur in the array above, so they must match the names the
			// query types register under. The casts throw InvalidCastException if a key resolves
			// to an object of another class.
			byDeletedItemID = (EntityReferenceQueryType<DEL_StorageLocation>)GetQueryTypeByName("byDeletedItemID");
			byTenantID = (EntityReferenceQueryType<DEL_StorageLocation>)GetQueryTypeByName("byTenantID");
		}

        public EntityReferenceQueryType<DEL_StorageLocation> ByDeletedItemID
        {
            get 
            { 
                return byDeletedItemID; 
            }
        }		

        public EntityReferenceQueryType<DEL_StorageLocation> ByTenantID
        {
            get 
            { 
                return byTenantID; 
            }
        }		
	}

	/// <summary>
	/// The same shape as the other entity infos, extended with a list navigation and many non-key
	/// columns such as timestamps, durations and the State and Type values.
	/// </summary>
	internal class DEL_StorageLocationInfo : EntityInfo<DEL_StorageLocation, DEL_StorageLocationQueryTypesInfo>, IDEL_StorageLocationInfo
	{
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateLastEval;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo dateStartDocument;
		private IScalarPropertyInfo definition;
		private IScalarPropertyInfo deletedItemID;
		/// <summary>
		/// The four duration fields are declared as non-nullable TimeSpan, so they carry a value
		/// even when DateLastEval, the only nullable evaluation column, is null.
		/// </summary>
		private IScalarPropertyInfo durationLastEvalDatabaseRead;
		private IScalarPropertyInfo durationLastEvalDatabaseWrite;
		private IScalarPropertyInfo durationLastEvalFileSystemRead;
		private IScalarPropertyInfo durationLastEvalTotal;
		private IScalarPropertyInfo isOrphan;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo state;
		private IScalarPropertyInfo tenantID;
		private IScalarPropertyInfo type;
		private INavigationPropertySingleInfo deletedItem;
		private INavigationPropertySingleInfo tenant;
		private INavigationPropertyListInfo fileTypes;
		/// <summary>
		/// The nullable flag is true for DateLastEval, DateStartDocument and Definition: the two
		/// DateTime? columns and the one string. Definition is also the only entry whose fourth
		/// argument is not null (500). State and Type use types from Syretec.General.Communication
		/// rather than primitives.
		/// </summary>
		public DEL_StorageLocationInfo() : 
			  base("DEL_StorageLocation", new DEL_StorageLocationQueryTypesInfo(),
						new IScalarPropertyInfo[] 
						{ new ScalarPropertyInfo("ID", typeof(long), false, null)
						, new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("DateLastEval", typeof(DateTime?), true, null)
						, new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null)
						, new ScalarPropertyInfo("DateStartDocument", typeof(DateTime?), true, null)
						, new ScalarPropertyInfo("Definition", typeof(string), true, 500)
						, new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null)
						, new ScalarPropertyInfo("DurationLastEvalDatabaseRead", typeof(TimeSpan), false, null)
						, new ScalarPropertyInfo("DurationLastEvalDatabaseWrite", typeof(TimeSpan), false, null)
						, new ScalarPropertyInfo("DurationLastEvalFileSystemRead", typeof(TimeSpan), false, null)
						, new ScalarPropertyInfo("DurationLastEvalTotal", typeof(TimeSpan), false, null)
						, new ScalarPropertyInfo("IsOrphan", typeof(bool), false, null)
						, new ScalarPropertyInfo("RowVersion", typeof(long), false, null)
						, new ScalarPropertyInfo("State", typeof(Syretec.General.Communication.StorageLocationState), false, null)
						, new ScalarPropertyInfo("TenantID", typeof(long), false, null)
						, new ScalarPropertyInfo("Type", typeof(Syretec.General.Communication.StorageLocationType), false, null)
						},
						new INavigationPropertySingleInfo[] 
						{
							new NavigationPropertySingleInfo<DEL_StorageLocation, DeletedItem>("DeletedItem", src => src.DeletedItem)
						, new NavigationPropertySingleInfo<DEL_StorageLocation, Tenant>("Tenant", src => src.Tenant)
						},
						new INavigationPropertyListInfo[] 
						{
							new NavigationPropertyListInfo<DEL_StorageLocation, DEL_StorageLocation_FileType>("DEL_StorageLocation_FileType", src => src.FileTypes, target => target.StorageLocationID)
						} 
						)
		{
			// These lookups run in the body, after the base constructor holds the arrays, and each
			// string must equal a ScalarPropertyInfo name above.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateLastEval = GetScalarProperty("DateLastEval");
			dateModify = GetScalarProperty("DateModify");
			dateStartDocument = GetScalarProperty("DateStartDocument");
			definition = GetScalarProperty("Definition");
			deletedItemID = GetScalarProperty("DeletedItemID");
			durationLastEvalDatabaseRead = GetScalarProperty("DurationLastEvalDatabaseRead");
			durationLastEvalDatabaseWrite = GetScalarProperty("DurationLastEvalDatabaseWrite");
			durationLastEvalFileSystemRead = GetScalarProperty("DurationLastEvalFileSystemRead");
			durationLastEvalTotal = GetScalarProperty("DurationLastEvalTotal");
			isOrphan = GetScalarProperty("IsOrphan");
			rowVersion = GetScalarProperty("RowVersion");
			state = GetScalarProperty("State");
			tenantID = GetScalarProperty("TenantID");
			type = GetScalarProperty("Type");
			// The keys DeletedItem and Tenant are the members the lambdas select; the target type
			// name DeletedItem happens to coincide here.
			deletedItem = GetTarget("DeletedItem");
			tenant = GetTarget("Tenant");
			// FileTypes comes from the list array, so it is fetched with GetTargetList rather than
			// GetTarget. The key is the member src.FileTypes, not the DEL_StorageLocation_FileType
			// string.
			fileTypes = GetTargetList("FileTypes");
		}

		/// <summary>
		/// Explicit implementation, so only callers holding IDEL_StorageLocationInfo see this
		/// member; it forwards the base's QueryTypes.
		/// </summary>
		IDEL_StorageLocationQuertyTypesInfo IDEL_StorageLocationInfo.QueryTypes
		{
			get { return base.QueryTypes; }
		}
		public IScalarPropertyInfo ID
        {
            get 
            { 
                return iD; 
            }
        }
		public IScalarPropertyInfo DateCreate
        {
            get 
            { 
                return dateCreate; 
            }
        }
		public IScalarPropertyInfo DateLastEval
        {
            get 
            { 
                return dateLastEval; 
            }
        }
		public IScalarPropertyInfo DateModify
        {
            get 
            { 
                return dateModify; 
            }
        }
		public IScalarPropertyInfo DateStartDocument
        {
            get 
            { 
                return dateStartDocument; 
            }
        }
		public IScalarPropertyInfo Definition
        {
            get 
            { 
                return definition; 
            }
        }
		public IScalarPropertyInfo DeletedItemID
        {
            get 
            { 
                return deletedItemID; 
            }
        }
		public IScalarPropertyInfo DurationLastEvalDatabaseRead
        {
            get 
            { 
                return durationLastEvalDatabaseRead; 
            }
        }
		public IScalarPropertyInfo DurationLastEvalDatabaseWrite
        {
            get 
            { 
                return durationLastEvalDatabaseWrite; 
            }
        }
		public IScalarPropertyInfo DurationLastEvalFileSystemRead
        {
            get 
            { 
                return durationLastEvalFileSystemRead; 
            }
        }
		public IScalarPropertyInfo DurationLastEvalTotal
        {
            get 
            { 
                return durationLastEvalTotal; 
            }
        }
		public IScalarPropertyInfo IsOrphan
        {
            get 
            { 
                return isOrphan; 
            }
        }
		public IScalarPropertyInfo RowVersion
        {
            get 
            { 
                return rowVersion; 
            }
        }
		public IScalarPropertyInfo State
        {
            get 
            { 
                return state; 
            }
        }
		public IScalarPropertyInfo TenantID
        {
            get 
            { 
                return tenantID; 
            }
        }
		public IScalarPropertyInfo Type
        {
            get 
            { 
                return type; 
            }
        }

		public INavigationPropertySingleInfo DeletedItem
        {
            get 
            { 
                return deletedItem; 
            }
        }
		
		public INavigationPropertySingleInfo Tenant
        {
            get 
            { 
                return tenant; 
            }
        }
		
		/// <summary>
		/// Returns the list-navigation descriptor cached in the constructor, the only
		/// INavigationPropertyListInfo on this entity.
		/// </summary>
		public INavigationPropertyListInfo FileTypes
        {
            get 
            { 
                return fileTypes; 
            }
        }
	}
}
