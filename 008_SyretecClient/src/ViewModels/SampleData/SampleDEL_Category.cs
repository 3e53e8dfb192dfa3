namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_Category entity.
	/// </summary>
	public class SampleDEL_Category
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_Category {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_Category entity.
		/// </summary>
		public SampleDEL_Category()
			: base("DEL_Category") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_Category(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_Category entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_Category entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DeletedItemID value for the test DEL_Category entity.
		/// </summary>
		public long DeletedItemID {
			// Key of the owning DeletedItem; it is not synchronised with the DeletedItem
			// reference, so both are set separately.
			get { return this.deletedItemID; }
			set { this.deletedItemID = value; }
		}

		/// <summary>
		/// Gets or sets the OriginalID value for the test DEL_Category entity.
		/// </summary>
		public long OriginalID {
			// Key the category had before it was deleted, kept apart from the base ID of this
			// archived copy.
			get { return this.originalID; }
			set { this.originalID = value; }
		}

		/// <summary>
		/// Gets or sets the ParentID value for the test DEL_Category entity.
		/// </summary>
		public long? ParentID {
			// Null when the category had no parent; the nullable type keeps that distinct from a
			// key of zero.
			get { return this.parentID; }
			set { this.parentID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_Category entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_Category entity.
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
		/// Gets the child DEL_ChildCategory associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_ChildCategoryList ChildCategories {
			// Null until a test assigns a list; callers walking children must allow for a missing
			// collection.
			get { return this.childCategories; }
			set { this.childCategories = value; }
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
		/// Required to allow unit tests to assign a test DEL_Category entity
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

		private System.DateTime dateModify;

		private long deletedItemID;

		private long originalID;

		private long? parentID;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDeletedItem deletedItem;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_ChildCategoryList childCategories;
		#endregion Fields
	}
}
