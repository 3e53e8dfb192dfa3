namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_Document entity.
	/// </summary>
	public class SampleDEL_Document
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_Document {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_Document entity.
		/// </summary>
		public SampleDEL_Document()
			: base("DEL_Document") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_Document(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the BeforeDeleteFileDateAccess value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime? BeforeDeleteFileDateAccess {
			// The four BeforeDelete values are nullable, so null means no file data was captured
			// rather than a zero date or size.
			get { return this.beforeDeleteFileDateAccess; }
			set { this.beforeDeleteFileDateAccess = value; }
		}

		/// <summary>
		/// Gets or sets the BeforeDeleteFileDateCreate value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime? BeforeDeleteFileDateCreate {
			get { return this.beforeDeleteFileDateCreate; }
			set { this.beforeDeleteFileDateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the BeforeDeleteFileDateModify value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime? BeforeDeleteFileDateModify {
			get { return this.beforeDeleteFileDateModify; }
			set { this.beforeDeleteFileDateModify = value; }
		}

		/// <summary>
		/// Gets or sets the BeforeDeleteSizeBytes value for the test DEL_Document entity.
		/// </summary>
		public long? BeforeDeleteSizeBytes {
			// Null means no size was recorded, which is distinct from an empty file of 0 bytes.
			get { return this.beforeDeleteSizeBytes; }
			set { this.beforeDeleteSizeBytes = value; }
		}

		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateDocumentPublished value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime DateDocumentPublished {
			// Not nullable, unlike the BeforeDelete dates, so an unset sample shows the minimum
			// DateTime.
			get { return this.dateDocumentPublished; }
			set { this.dateDocumentPublished = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_Document entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DeletedItemID value for the test DEL_Document entity.
		/// </summary>
		public long DeletedItemID {
			// Key of the owning DeletedItem; it is not synchronised with the DeletedItem
			// reference, so both are set separately.
			get { return this.deletedItemID; }
			set { this.deletedItemID = value; }
		}

		/// <summary>
		/// Gets or sets the FileID value for the test DEL_Document entity.
		/// </summary>
		public long? FileID {
			// Nullable, so a document without a stored file can be represented; this is not
			// checked against FilePath.
			get { return this.fileID; }
			set { this.fileID = value; }
		}

		/// <summary>
		/// Gets or sets the FilePath value for the test DEL_Document entity.
		/// </summary>
		public string FilePath {
			// Stored as given with no path check; any string, including null, is accepted.
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		/// <summary>
		/// Gets or sets the FileTypeID value for the test DEL_Document entity.
		/// </summary>
		public long FileTypeID {
			// FileTypeID, KindID and StorageLocationID are plain keys with no matching references
			// in this class.
			get { return this.fileTypeID; }
			set { this.fileTypeID = value; }
		}

		/// <summary>
		/// Gets or sets the KindID value for the test DEL_Document entity.
		/// </summary>
		public long KindID {
			get { return this.kindID; }
			set { this.kindID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_Document entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the StorageLocationID value for the test DEL_Document entity.
		/// </summary>
		public long StorageLocationID {
			get { return this.storageLocationID; }
			set { this.storageLocationID = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_Document entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets the parent DeletedItem during an association walk in a test.
		/// </summary>
		public SampleDeletedItem DeletedItem {
			get { return this.deletedItem; }
			set { this.deletedItem = value; }
		}

		/// <summary>
		/// Gets the parent Tenant during an association walk in a test.
		/// </summary>
		public SampleTenant Tenant {
			get { return this.tenant; }
			set { this.tenant = value; }
		}

		/// <summary>
		/// Gets the child DEL_Document_Category associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_Document_CategoryList Categories {
			// Each child list here is null until a test assigns one; callers walking children must
			// allow for that.
			get { return this.categories; }
			set { this.categories = value; }
		}

		/// <summary>
		/// Gets the child DEL_Document_KeyWord associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_Document_KeyWordList KeyWords {
			get { return this.keyWords; }
			set { this.keyWords = value; }
		}

		/// <summary>
		/// Gets the child DEL_Document_Organization associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_Document_OrganizationList Organizations {
			get { return this.organizations; }
			set { this.organizations = value; }
		}

		/// <summary>
		/// Gets the child DEL_Document_Person associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_Document_PersonList Persons {
			get { return this.persons; }
			set { this.persons = value; }
		}
		#endregion public Properties

		#region public Methods
		/// <summary>
		/// Returns a strongly-typed interface
		/// </summary>
		public override Syretec.Database.IEntity AsEntity() {
			// The cast always succeeds because the class implements an entity interface derived
			// from the base entity contract.
			return this as Syretec.Database.IEntity;
		}
		#endregion public Methods

		#region Interface-Backing Properties
		/// <summary>
		/// Required to allow unit tests to assign a test DEL_Document entity
		/// an ID value.
		/// </summary>
		long Syretec.Database.IEntity.ID {
			// Explicit implementation that forwards to the base ID, so callers must go
			// through the interface to assign an ID.
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion Interface-Backing Properties

		#region Fields
		private System.DateTime? beforeDeleteFileDateAccess;

		private System.DateTime? beforeDeleteFileDateCreate;

		private System.DateTime? beforeDeleteFileDateModify;

		private long? beforeDeleteSizeBytes;

		private System.DateTime dateCreate;

		private System.DateTime dateDocumentPublished;

		private System.DateTime dateModify;

		private long deletedItemID;

		private long? fileID;

		private string filePath;

		private long fileTypeID;

		private long kindID;

		private long rowVersion;

		private long storageLocationID;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDeletedItem deletedItem;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_Document_CategoryList categories;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_Document_KeyWordList keyWords;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_Document_OrganizationList organizations;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_Document_PersonList persons;
		#endregion Fields
	}
}
