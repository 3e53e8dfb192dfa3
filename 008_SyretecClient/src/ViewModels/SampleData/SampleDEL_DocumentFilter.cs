namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_DocumentFilter entity.
	/// </summary>
	public class SampleDEL_DocumentFilter
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_DocumentFilter {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_DocumentFilter entity.
		/// </summary>
		public SampleDEL_DocumentFilter()
			: base("DEL_DocumentFilter") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_DocumentFilter(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_DocumentFilter entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateDocumentFrom value for the test DEL_DocumentFilter entity.
		/// </summary>
		public System.DateTime? DateDocumentFrom {
			// Null leaves this end of the date range open; nothing checks that From is not later
			// than To.
			get { return this.dateDocumentFrom; }
			set { this.dateDocumentFrom = value; }
		}

		/// <summary>
		/// Gets or sets the DateDocumentTo value for the test DEL_DocumentFilter entity.
		/// </summary>
		public System.DateTime? DateDocumentTo {
			// Null leaves this end of the date range open.
			get { return this.dateDocumentTo; }
			set { this.dateDocumentTo = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_DocumentFilter entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DeletedItemID value for the test DEL_DocumentFilter entity.
		/// </summary>
		public long DeletedItemID {
			// Key of the owning DeletedItem; it is not synchronised with the DeletedItem
			// reference, so both are set separately.
			get { return this.deletedItemID; }
			set { this.deletedItemID = value; }
		}

		/// <summary>
		/// Gets or sets the FilePath value for the test DEL_DocumentFilter entity.
		/// </summary>
		public string FilePath {
			// Stored as given with no path check; any string, including null, is accepted.
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_DocumentFilter entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_DocumentFilter entity.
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
		/// Gets the child DEL_DocumentFilter_Category associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_CategoryList Categories {
			// Each filter child list is null until a test assigns one; an empty list and a null
			// list are kept distinct.
			get { return this.categories; }
			set { this.categories = value; }
		}

		/// <summary>
		/// Gets the child DEL_DocumentFilter_FileType associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_FileTypeList FileTypes {
			get { return this.fileTypes; }
			set { this.fileTypes = value; }
		}

		/// <summary>
		/// Gets the child DEL_DocumentFilter_KeyWord associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_KeyWordList KeyWords {
			get { return this.keyWords; }
			set { this.keyWords = value; }
		}

		/// <summary>
		/// Gets the child DEL_DocumentFilter_Kind associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_KindList Kinds {
			get { return this.kinds; }
			set { this.kinds = value; }
		}

		/// <summary>
		/// Gets the child DEL_DocumentFilter_Organization associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_OrganizationList Organizations {
			get { return this.organizations; }
			set { this.organizations = value; }
		}

		/// <summary>
		/// Gets the child DEL_DocumentFilter_Person associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocumentFilter_PersonList Persons {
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
		/// Required to allow unit tests to assign a test DEL_DocumentFilter entity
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
		private System.DateTime dateCreate;

		private System.DateTime? dateDocumentFrom;

		private System.DateTime? dateDocumentTo;

		private System.DateTime dateModify;

		private long deletedItemID;

		private string filePath;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDeletedItem deletedItem;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_CategoryList categories;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_FileTypeList fileTypes;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_KeyWordList keyWords;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_KindList kinds;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_OrganizationList organizations;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter_PersonList persons;
		#endregion Fields
	}
}
