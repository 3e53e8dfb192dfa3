namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_DocumentFilter_Category entity.
	/// </summary>
	public class SampleDEL_DocumentFilter_Category
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_DocumentFilter_Category {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_DocumentFilter_Category entity.
		/// </summary>
		public SampleDEL_DocumentFilter_Category()
			: base("DEL_DocumentFilter_Category") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_DocumentFilter_Category(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the CategoryID value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public long CategoryID {
			// Link row: the key pair of CategoryID and DocumentFilterID is not checked for
			// duplicates here.
			get { return this.categoryID; }
			set { this.categoryID = value; }
		}

		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DocumentFilterID value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public long DocumentFilterID {
			// Key of the owning archived filter; it is not kept in step with the DocumentFilter
			// reference.
			get { return this.documentFilterID; }
			set { this.documentFilterID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_DocumentFilter_Category entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets the parent DEL_DocumentFilter during an association walk in a
		/// test.
		/// </summary>
		public SampleDEL_DocumentFilter DocumentFilter {
			// Setting this does not add the row to the filter's Categories list; tests must link
			// both sides.
			get { return this.documentFilter; }
			set { this.documentFilter = value; }
		}

		/// <summary>
		/// Gets the parent Tenant during an association walk in a
		/// test.
		/// </summary>
		public SampleTenant Tenant {
			get { return this.tenant; }
			set { this.tenant = value; }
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
		/// Required to allow unit tests to assign a test DEL_DocumentFilter_Category entity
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
		private long categoryID;

		private System.DateTime dateCreate;

		private System.DateTime dateModify;

		private long documentFilterID;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocumentFilter documentFilter;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
