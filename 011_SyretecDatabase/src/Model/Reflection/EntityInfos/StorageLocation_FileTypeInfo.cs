/*
 * Describes the StorageLocation_FileType entity to the reflection layer through two cooperating
 * classes. StorageLocation_FileTypeQueryTypesInfo registers three reference query types, keyed on
 * FileTypeID, StorageLocationID and TenantID. It then fetches each one back by name into a typed
 * field. StorageLocation_FileTypeInfo creates a new instance of that query-types class inside its
 * own base constructor call. Alongside it, that call passes ten scalar descriptors and three
 * single-valued navigations. Both constructors follow the same order: register through the base,
 * then cache each entry by name in a private field for the getters.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    ///<summary>
    ///Hosts reflection data about the entity StorageLocation_FileType
    ///</summary>
    internal class StorageLocation_FileTypeQueryTypesInfo : EntityQueryTypesInfo<global::Syretec.Database.Entities.StorageLocation_FileType>, IStorageLocation_FileTypeQuertyTypesInfo
    {
        /// <summary>
        /// The three EntityReferenceQueryType instances share the label "StorageLocation_FileType".
        /// They differ only in the key selector lambda: c =&gt; c.FileTypeID, c =&gt;
        /// c.StorageLocationID and c =&gt; c.TenantID.
        /// </summary>
        public StorageLocation_FileTypeQueryTypesInfo() :
        base("StorageLocation_FileType", new IEntityQueryType[] { 
            new EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType >("StorageLocation_FileType", c => c.FileTypeID),
            new EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType >("StorageLocation_FileType", c => c.StorageLocationID),
            new EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType >("StorageLocation_FileType", c => c.TenantID)
        })
        {
            // These lookups run after the base constructor has taken the array above. The explicit
            // cast narrows each result to EntityReferenceQueryType<StorageLocation_FileType>. A
            // registered object of another type makes the cast throw InvalidCastException, while a
            // null result is stored as null.
            byFileTypeID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> )GetQueryTypeByName("byFileTypeID");
            byStorageLocationID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> )GetQueryTypeByName("byStorageLocationID");
            byTenantID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> )GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// These fields hold the typed query types cached by the constructor and are never
        /// reassigned afterwards.
        /// </summary>
        private global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> byFileTypeID;
        private global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> byStorageLocationID;
        private global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> byTenantID;
        /// <summary>
        /// The getters expose the concrete generic EntityReferenceQueryType type, so callers can
        /// use its members without casting again.
        /// </summary>
        public global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> ByFileTypeID { get { return this.byFileTypeID; } }
        public global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> ByStorageLocationID { get { return this.byStorageLocationID; } }
        public global::Syretec.Database.Model.Query.EntityReferenceQueryType<global::Syretec.Database.Entities.StorageLocation_FileType> ByTenantID { get { return this.byTenantID; } }
    }
}

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    ///<summary>
    ///Hosts reflection data about the entity StorageLocation_FileType
    ///</summary>
	internal class StorageLocation_FileTypeInfo : EntityInfo<global::Syretec.Database.Entities.StorageLocation_FileType, StorageLocation_FileTypeQueryTypesInfo>, IStorageLocation_FileTypeInfo
	{
		/// <summary>
		/// The base call registers ten scalars and three single-valued navigations, with an empty
		/// collection-navigation array. Every scalar's third argument is false, and none of the
		/// declared types is Nullable. Each navigation lambda, such as src =&gt; src.FileType,
		/// selects the related entity from a StorageLocation_FileType.
		/// </summary>
		public StorageLocation_FileTypeInfo() :
		base("StorageLocation_FileType",
			new StorageLocation_FileTypeQueryTypesInfo(),
			new IScalarPropertyInfo[]{
				new ScalarPropertyInfo("ID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("DateCreate", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("DateModify", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("FileTypeID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("NumFiles", typeof(global::System.Int32), false),
				new ScalarPropertyInfo("NumFilesEval", typeof(global::System.Int32), false),
				new ScalarPropertyInfo("RowVersion", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("ShallBeEvaluated", typeof(global::System.Boolean), false),
				new ScalarPropertyInfo("StorageLocationID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("TenantID", typeof(global::System.Int64), false)
			}, 
			new INavigationPropertySingleInfo[]{new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocation_FileType, global::Syretec.Database.Entities.FileType>("FileType", src => src.FileType),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocation_FileType, global::Syretec.Database.Entities.StorageLocation>("StorageLocation", src => src.StorageLocation),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocation_FileType, global::Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)},
			new INavigationPropertyListInfo[]{})
		{
			// Each name passed to GetScalarProperty must match an entry in the scalar array above.
			// The calls run only after the base constructor has registered that array.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			fileTypeID = GetScalarProperty("FileTypeID");
			// NumFiles and NumFilesEval are the only scalars declared as Int32; every other
			// numeric scalar here is Int64.
			numFiles = GetScalarProperty("NumFiles");
			numFilesEval = GetScalarProperty("NumFilesEval");
			rowVersion = GetScalarProperty("RowVersion");
			shallBeEvaluated = GetScalarProperty("ShallBeEvaluated");
			storageLocationID = GetScalarProperty("StorageLocationID");
			tenantID = GetScalarProperty("TenantID");
			// The names passed to GetTarget are the same strings used for the three navigation
			// entries in the base call: "FileType", "StorageLocation" and "Tenant".
			fileType = GetTarget("FileType");
			storageLocation = GetTarget("StorageLocation");
			tenant = GetTarget("Tenant");
		}
		/// <summary>
		/// These fields are assigned once in the constructor and afterwards only read by the
		/// getters.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo iD;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo fileTypeID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo numFiles;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo numFilesEval;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo rowVersion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo shallBeEvaluated;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo storageLocationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo tenantID;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo fileType;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo storageLocation;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo tenant;
		/// <summary>
		/// This explicit interface implementation returns the inherited QueryTypes as
		/// IStorageLocation_FileTypeQuertyTypesInfo, for callers that hold only
		/// IStorageLocation_FileTypeInfo.
		/// </summary>
		IStorageLocation_FileTypeQuertyTypesInfo IStorageLocation_FileTypeInfo.QueryTypes { get { return this.QueryTypes; } }
		/// <summary>
		/// Each scalar getter returns the descriptor cached at construction, with no name search on
		/// access.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get { return this.iD; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get { return this.dateModify; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FileTypeID { get { return this.fileTypeID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo NumFiles { get { return this.numFiles; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo NumFilesEval { get { return this.numFilesEval; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ShallBeEvaluated { get { return this.shallBeEvaluated; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo StorageLocationID { get { return this.storageLocationID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get { return this.tenantID; } }
		/// <summary>
		/// The navigation getters return the three descriptors fetched by GetTarget in the
		/// constructor.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo FileType { get { return this.fileType; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo StorageLocation { get { return this.storageLocation; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
	}
}
