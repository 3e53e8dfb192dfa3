/*
 * Describes the StorageLocationFile entity to the reflection layer. The constructor hands the base
 * EntityInfo the entity name, a new StorageLocationFileQueryTypesInfo, sixteen scalar property
 * descriptors and five single-valued navigation descriptors, with an empty list of collection
 * navigations. The constructor body then looks up each descriptor by name once and keeps it in a
 * private field. The public getters therefore return those stored references and do no search on
 * each access. Callers that hold only IStorageLocationFileInfo reach the query types through its
 * explicitly implemented QueryTypes member.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;
using Syretec.General.Communication;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	///<summary>
	///Hosts reflection data about the entity StorageLocationFile
	///</summary>
	internal class StorageLocationFileInfo : EntityInfo<global::Syretec.Database.Entities.StorageLocationFile, StorageLocationFileQueryTypesInfo>, IStorageLocationFileInfo
	{
		/// <summary>
		/// The base constructor runs before the body below, so every descriptor is registered
		/// before any lookup by name. Each scalar entry pairs a property name with its CLR type and
		/// a flag. Each navigation entry pairs a name with a lambda that selects the related entity
		/// from a StorageLocationFile; for example, src =&gt; src.Document reaches the Document.
		/// The empty INavigationPropertyListInfo array means no collection-valued navigation is
		/// described.
		/// </summary>
		public StorageLocationFileInfo() :
		base("StorageLocationFile",
			new StorageLocationFileQueryTypesInfo(),
			new IScalarPropertyInfo[]{
				new ScalarPropertyInfo("ID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("DateCreate", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("DateModify", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("DirectoryID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("DocumentID", typeof(global::System.Nullable<global::System.Int64>), true),
				new ScalarPropertyInfo("Exclusion", typeof(global::Syretec.General.Communication.ExclusionType), false),
				new ScalarPropertyInfo("FileDateAccess", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("FileDateCreate", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("FileDateModify", typeof(global::System.DateTime), false),
				new ScalarPropertyInfo("FilePath", typeof(global::System.String), false, 1000),
				new ScalarPropertyInfo("FileTypeID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("RowVersion", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("ShallBeEvaluated", typeof(global::System.Boolean), false),
				new ScalarPropertyInfo("SizeBytes", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("StorageLocationID", typeof(global::System.Int64), false),
				new ScalarPropertyInfo("TenantID", typeof(global::System.Int64), false)
			}, 
			new INavigationPropertySingleInfo[]{new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocationFile, global::Syretec.Database.Entities.StorageLocationDirectory>("StorageLocationDirectory", src => src.Directory),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocationFile, global::Syretec.Database.Entities.Document>("Document", src => src.Document),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocationFile, global::Syretec.Database.Entities.FileType>("FileType", src => src.FileType),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocationFile, global::Syretec.Database.Entities.StorageLocation>("StorageLocation", src => src.StorageLocation),new NavigationPropertySingleInfo<global::Syretec.Database.Entities.StorageLocationFile, global::Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)},
			new INavigationPropertyListInfo[]{})
		{
			// Each string passed to GetScalarProperty must match a name in the scalar array given
			// to the base. For example, "ID" matches the first entry, whose type is Int64.
			iD = GetScalarProperty("ID");
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			directoryID = GetScalarProperty("DirectoryID");
			// DocumentID is the only scalar here declared as Nullable<Int64>, and it is the only
			// entry whose third constructor argument is true.
			documentID = GetScalarProperty("DocumentID");
			// Exclusion is stored as the ExclusionType enum from Syretec.General.Communication,
			// which is why that namespace is imported.
			exclusion = GetScalarProperty("Exclusion");
			fileDateAccess = GetScalarProperty("FileDateAccess");
			fileDateCreate = GetScalarProperty("FileDateCreate");
			fileDateModify = GetScalarProperty("FileDateModify");
			// FilePath is the only descriptor built with a fourth argument, the value 1000.
			filePath = GetScalarProperty("FilePath");
			fileTypeID = GetScalarProperty("FileTypeID");
			rowVersion = GetScalarProperty("RowVersion");
			shallBeEvaluated = GetScalarProperty("ShallBeEvaluated");
			sizeBytes = GetScalarProperty("SizeBytes");
			storageLocationID = GetScalarProperty("StorageLocationID");
			tenantID = GetScalarProperty("TenantID");
			// Navigation descriptors come from GetTarget rather than GetScalarProperty. These five
			// fields are typed INavigationPropertySingleInfo to match the single-valued navigation
			// array passed to the base.
			directory = GetTarget("Directory");
			document = GetTarget("Document");
			fileType = GetTarget("FileType");
			storageLocation = GetTarget("StorageLocation");
			tenant = GetTarget("Tenant");
		}
		/// <summary>
		/// These cached scalar descriptors are assigned once in the constructor. After that, only
		/// the getters below read them; nothing else in the class writes them.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo iD;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo dateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo directoryID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo documentID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo exclusion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo fileDateAccess;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo fileDateCreate;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo fileDateModify;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo filePath;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo fileTypeID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo rowVersion;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo shallBeEvaluated;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo sizeBytes;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo storageLocationID;
		private global::Syretec.Database.Model.Reflection.IScalarPropertyInfo tenantID;
		/// <summary>
		/// These cached navigation descriptors are filled by the GetTarget calls in the constructor
		/// and then only read.
		/// </summary>
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo directory;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo document;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo fileType;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo storageLocation;
		private global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo tenant;
		/// <summary>
		/// This explicit interface implementation returns the inherited QueryTypes under the
		/// IStorageLocationFileQuertyTypesInfo type. Code that holds only the interface therefore
		/// reaches the same query-type data as code that holds the class.
		/// </summary>
		IStorageLocationFileQuertyTypesInfo IStorageLocationFileInfo.QueryTypes { get { return this.QueryTypes; } }
		/// <summary>
		/// Each scalar getter returns the field cached during construction. Its value is fixed once
		/// the constructor finishes, and no name lookup happens per call.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get { return this.iD; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get { return this.dateModify; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DirectoryID { get { return this.directoryID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo DocumentID { get { return this.documentID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo Exclusion { get { return this.exclusion; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FileDateAccess { get { return this.fileDateAccess; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FileDateCreate { get { return this.fileDateCreate; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FileDateModify { get { return this.fileDateModify; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FilePath { get { return this.filePath; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo FileTypeID { get { return this.fileTypeID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo ShallBeEvaluated { get { return this.shallBeEvaluated; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo SizeBytes { get { return this.sizeBytes; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo StorageLocationID { get { return this.storageLocationID; } }
		public global::Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get { return this.tenantID; } }
		/// <summary>
		/// Each navigation getter returns the descriptor fetched by GetTarget in the constructor,
		/// unchanged.
		/// </summary>
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Directory { get { return this.directory; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Document { get { return this.document; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo FileType { get { return this.fileType; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo StorageLocation { get { return this.storageLocation; } }
		public global::Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
	}
}
