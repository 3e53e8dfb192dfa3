namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test Category entity.
	/// </summary>
	public class SampleCategory
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.ICategory {
		#region public Constructors
		/// <summary>
		/// Creates a new test Category entity.
		/// </summary>
		public SampleCategory()
			: base("Category") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleCategory(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test Category entity.
		/// </summary>
		public System.DateTime DateCreate {
			// Plain backing field with no change notification; bindings will not see updates made
			// after they first read the value.
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test Category entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the Description value for the test Category entity.
		/// </summary>
		public string Description {
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Gets or sets the Name value for the test Category entity.
		/// </summary>
		public string Name {
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Gets or sets the ParentID value for the test Category entity.
		/// </summary>
		public long? ParentID {
			// Holds only the key; nothing here keeps it in step with the Parent reference, so
			// tests must set both when they need both.
			get { return this.parentID; }
			set { this.parentID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test Category entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test Category entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets the parent Category during an association walk in a test.
		/// </summary>
		public SampleCategory Parent {
			// Association walk reference; it is never filled automatically from ParentID and stays
			// null until a test assigns it.
			get { return this.parent; }
			set { this.parent = value; }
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
		/// Required to allow unit tests to assign a test Category entity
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

		private string description;

		private string name;

		private long? parentID;

		private long rowVersion;

		private long tenantID;

		/// <summary>
		/// Same class type as this one, so a test can build a chain of parent categories; nothing
		/// guards against cycles.
		/// </summary>
		private Syretec.Client.ViewModels.SampleData.SampleCategory parent;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
