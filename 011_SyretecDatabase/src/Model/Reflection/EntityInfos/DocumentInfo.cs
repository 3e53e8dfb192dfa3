/*
 * Describes the Document entity's shape for the reflection model: its scalar columns, its single
 * references and its child lists. The constructor hands all three descriptor sets and a new
 * DocumentQueryTypesInfo to the base. It then reads each descriptor back by name into a private
 * field. The public properties expose those fields, so callers get named, typed access instead of
 * looking descriptors up by string. The base state has to be built before the lookups run, which
 * is why they sit in the constructor body after the base call.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	internal class DocumentInfo : EntityInfo<Document, DocumentQueryTypesInfo>, IDocumentInfo
	{
		/// <summary>
		/// The base receives the entity name, the query types and three descriptor arrays. Every
		/// scalar name listed here is read back below, and each of the five single and four list
		/// descriptors gets its own field.
		/// </summary>
		public DocumentInfo() : base(
			"Document",
			new DocumentQueryTypesInfo(),
			new IScalarPropertyInfo []
			{
				new ScalarPropertyInfo("ID", typeof(long), false),
				new ScalarPropertyInfo("BeforeDeleteFileDateAccess", typeof(DateTime?), true),
				new ScalarPropertyInfo("BeforeDeleteFileDateCreate", typeof(DateTime?), true),
				new ScalarPropertyInfo("BeforeDeleteFileDateModify", typeof(DateTime?), true),
				new ScalarPropertyInfo("BeforeDeleteSizeBytes", typeof(long?), true),
				new ScalarPropertyInfo("DateCreate", typeof(DateTime), false),
				new ScalarPropertyInfo("DateDocumentPublished", typeof(DateTime), false),
				new ScalarPropertyInfo("DateModify", typeof(DateTime), false),
				new ScalarPropertyInfo("Description", typeof(String), true, 1000),
				new ScalarPropertyInfo("FileID", typeof(long?), true),
				new ScalarPropertyInfo("FilePath", typeof(String), false, 1000),
				new ScalarPropertyInfo("FileTypeID", typeof(long), false),
				new ScalarPropertyInfo("KindID", typeof(long), false),
				new ScalarPropertyInfo("Name", typeof(String), false, 300),
				new ScalarPropertyInfo("RowVersion", typeof(long), false),
				new ScalarPropertyInfo("StorageLocationID", typeof(long), false),
				new ScalarPropertyInfo("TenantID", typeof(long), false)
			},
			new INavigationPropertySingleInfo[]
			{
				new NavigationPropertySingleInfo<Document, StorageLocationFile>("StorageLocationFile", src => src.File),
				new NavigationPropertySingleInfo<Document, FileType>("FileType", src => src.FileType),
				new NavigationPropertySingleInfo<Document, DocumentKind>("DocumentKind", src => src.Kind),
				new NavigationPropertySingleInfo<Document, StorageLocation>("StorageLocation", src => src.StorageLocation),
				new NavigationPropertySingleInfo<Document, Tenant>("Tenant", src => src.Tenant)
			},
			new INavigationPropertyListInfo [] 
			{
				new NavigationPropertyListInfo<Document, Document_Category>("Document_Category", src => src.Categories, target => target.DocumentID),
				new NavigationPropertyListInfo<Document, Document_KeyWord>("Document_KeyWord", src => src.KeyWords, target => target.DocumentID),
				new NavigationPropertyListInfo<Document, Document_Organization>("Document_Organization", src => src.Organizations, target => target.DocumentID),
				new NavigationPropertyListInfo<Document, Document_Person>("Document_Person", src => src.Persons, target => target.DocumentID),
			})
		{
			// Scalar lookups use the same strings as the array above, so renaming a column means
			// changing both places together.
			this.iD = this.GetScalarProperty("ID");
			this.beforeDeleteFileDateAccess = this.GetScalarProperty("BeforeDeleteFileDateAccess");
			this.beforeDeleteFileDateCreate = this.GetScalarProperty("BeforeDeleteFileDateCreate");
			this.beforeDeleteFileDateModify = this.GetScalarProperty("BeforeDeleteFileDateModify");
			this.beforeDeleteSizeBytes = this.GetScalarProperty("BeforeDeleteSizeBytes");
			this.dateCreate = this.GetScalarProperty("DateCreate");
			this.dateDocumentPublished = this.GetScalarProperty("DateDocumentPublished");
			this.dateModify = this.GetScalarProperty("DateModify");
			this.description = this.GetScalarProperty("Description");
			this.fileID = this.GetScalarProperty("FileID");
			this.filePath = this.GetScalarProperty("FilePath");
			this.fileTypeID = this.GetScalarProperty("FileTypeID");
			this.kindID = this.GetScalarProperty("KindID");
			this.name = this.GetScalarProperty("Name");
			this.rowVersion = this.GetScalarProperty("RowVersion");
			this.storageLocationID = this.GetScalarProperty("StorageLocationID");
			this.tenantID = this.GetScalarProperty("TenantID");
			// Reference and list lookups use the member names the lambdas select (File, Kind,
			// Categories), not the first string argument of each descriptor (StorageLocationFile,
			// DocumentKind, Document_Category).
			this.file = this.GetTarget("File");
			this.fileType = this.GetTarget("FileType");
			this.kind = this.GetTarget("Kind");
			this.storageLocation = this.GetTarget("StorageLocation");
			this.tenant = this.GetTarget("Tenant");
			this.categories = this.GetTargetList("Categories");
			this.keyWords = this.GetTargetList("KeyWords");
			this.organizations = this.GetTargetList("Organizations");
			this.persons = this.GetTargetList("Persons");
		}
		/// <summary>
		/// Explicit interface implementation: the base's QueryTypes is typed as
		/// DocumentQueryTypesInfo, which implements IDocumentQuertyTypesInfo, so it can be returned
		/// directly through the interface.
		/// </summary>
		IDocumentQuertyTypesInfo IDocumentInfo.QueryTypes
		{
			get { return this.QueryTypes; }
		}

		/// <summary>
		/// Each field below is set once in the constructor and only read afterwards through its
		/// property.
		/// </summary>
		private IScalarPropertyInfo iD;
		public IScalarPropertyInfo ID
		{
			get { return this.iD; }
		}

		private IScalarPropertyInfo beforeDeleteFileDateAccess;
		public IScalarPropertyInfo BeforeDeleteFileDateAccess
		{
			get { return this.beforeDeleteFileDateAccess; }
		}

		private IScalarPropertyInfo beforeDeleteFileDateCreate;
		public IScalarPropertyInfo BeforeDeleteFileDateCreate
		{
			get { return this.beforeDeleteFileDateCreate; }
		}

		private IScalarPropertyInfo beforeDeleteFileDateModify;
		public IScalarPropertyInfo BeforeDeleteFileDateModify
		{
			get { return this.beforeDeleteFileDateModify; }
		}

		private IScalarPropertyInfo beforeDeleteSizeBytes;
		public IScalarPropertyInfo BeforeDeleteSizeBytes
		{
			get { return this.beforeDeleteSizeBytes; }
		}

		private IScalarPropertyInfo dateCreate;
		public IScalarPropertyInfo DateCreate
		{
			get { return this.dateCreate; }
		}

		private IScalarPropertyInfo dateDocumentPublished;
		public IScalarPropertyInfo DateDocumentPublished
		{
			get { return this.dateDocumentPublished; }
		}

		private IScalarPropertyInfo dateModify;
		public IScalarPropertyInfo DateModify
		{
			get { return this.dateModify; }
		}

		private IScalarPropertyInfo description;
		public IScalarPropertyInfo Description
		{
			get { return this.description; }
		}

		private IScalarPropertyInfo fileID;
		public IScalarPropertyInfo FileID
		{
			get { return this.fileID; }
		}

		private IScalarPropertyInfo filePath;
		public IScalarPropertyInfo FilePath
		{
			get { return this.filePath; }
		}

		private IScalarPropertyInfo fileTypeID;
		public IScalarPropertyInfo FileTypeID
		{
			get { return this.fileTypeID; }
		}

		private IScalarPropertyInfo kindID;
		public IScalarPropertyInfo KindID
		{
			get { return this.kindID; }
		}

		private IScalarPropertyInfo name;
		public IScalarPropertyInfo Name
		{
			get { return this.name; }
		}

		/// <summary>
		/// Describes the RowVersion column, declared as a non-nullable long in the scalar array.
		/// </summary>
		private IScalarPropertyInfo rowVersion;
		public IScalarPropertyInfo RowVersion
		{
			get { return this.rowVersion; }
		}

		private IScalarPropertyInfo storageLocationID;
		public IScalarPropertyInfo StorageLocationID
		{
			get { return this.storageLocationID; }
		}

		private IScalarPropertyInfo tenantID;
		public IScalarPropertyInfo TenantID
		{
			get { return this.tenantID; }
		}

		/// <summary>
		/// Describes the reference to the stored file. FileID is declared nullable, so a document
		/// can exist without one.
		/// </summary>
		private INavigationPropertySingleInfo file;
		public INavigationPropertySingleInfo File
		{
			get { return this.file; }
		}

		private INavigationPropertySingleInfo fileType;
		public INavigationPropertySingleInfo FileType
		{
			get { return this.fileType; }
		}

		private INavigationPropertySingleInfo kind;
		public INavigationPropertySingleInfo Kind
		{
			get { return this.kind; }
		}

		private INavigationPropertySingleInfo storageLocation;
		public INavigationPropertySingleInfo StorageLocation
		{
			get { return this.storageLocation; }
		}

		private INavigationPropertySingleInfo tenant;
		public INavigationPropertySingleInfo Tenant
		{
			get { return this.tenant; }
		}

		/// <summary>
		/// The list descriptors describe the document's category, keyword, organization and person
		/// join rows.
		/// </summary>
		private INavigationPropertyListInfo categories;
		public INavigationPropertyListInfo Categories
		{
			get { return this.categories; }
		}

		private INavigationPropertyListInfo keyWords;
		public INavigationPropertyListInfo KeyWords
		{
			get { return this.keyWords; }
		}

		private INavigationPropertyListInfo organizations;
		public INavigationPropertyListInfo Organizations
		{
			get { return this.organizations; }
		}

		private INavigationPropertyListInfo persons;
		public INavigationPropertyListInfo Persons
		{
			get { return this.persons; }
		}
	}
}
