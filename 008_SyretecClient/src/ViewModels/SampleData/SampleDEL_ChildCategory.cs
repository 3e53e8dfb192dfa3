namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_ChildCategory entity.
	/// </summary>
	public class SampleDEL_ChildCategory
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_ChildCategory {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_ChildCategory entity.
		/// </summary>
		public SampleDEL_ChildCategory()
			: base("DEL_ChildCategory") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_ChildCategory(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the CategoryID value for the test DEL_ChildCategory entity.
		/// </summary>
		public long CategoryID {
			// Key of the archived parent category; it is not kept in step with the Category
			// reference.
			get { return this.categoryID; }
			set { this.categoryID = value; }
		}

		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_ChildCategory entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_ChildCategory entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the Description value for the test DEL_ChildCategory entity.
		/// </summary>
		public string Description {
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Gets or sets the Name value for the test DEL_ChildCategory entity.
		/// </summary>
		public string Name {
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Gets or sets the OriginalID value for the test DEL_ChildCategory entity.
		/// </summary>
		public long OriginalID {
			get { return this.originalID; }
			set { this.originalID = value; }
		}

		/// <summary>
		/// Gets or sets the OriginalParentID value for the test DEL_ChildCategory entity.
		/// </summary>
		public long OriginalParentID {
			// Unlike ParentID on the archived category this is not nullable, so a missing parent
			// shows up as zero.
			get { return this.originalParentID; }
			set { this.originalParentID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_ChildCategory entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_ChildCategory entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets the parent DEL_Category during an association walk in a
		/// test.
		/// </summary>
		public SampleDEL_Category Category {
			// Association walk reference to the archived parent; setting it does not add this
			// record to that parent's ChildCategories.
			get { return this.category; }
			set { this.category = value; }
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
		/// Required to allow unit tests to assign a test DEL_ChildCategory entity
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

		private string description;

		private string name;

		private long originalID;

		private long originalParentID;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_Category category;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
