namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test Tenant entity.
	/// </summary>
	public class SampleTenant
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.IEntity {
		#region public Constructors
		/// <summary>
		/// Creates a new test Tenant entity.
		/// </summary>
		public SampleTenant()
			: base("Tenant") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleTenant(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test Tenant entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test Tenant entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the Description value for the test Tenant entity.
		/// </summary>
		public string Description {
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test Tenant entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// A tenant is its own tenant: the tenant key is the ID.
		/// </summary>
		public override long TenantID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion public Properties

		#region public Methods
		/// <summary>
		/// Returns a strongly-typed interface
		/// </summary>
		public override Syretec.Database.IEntity AsEntity() {
			return this;
		}
		#endregion public Methods

		#region Interface-Backing Properties
		/// <summary>
		/// Required to allow unit tests to assign a test Tenant entity
		/// an ID value.
		/// </summary>
		long Syretec.Database.IEntity.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion Interface-Backing Properties

		#region Fields
		private System.DateTime dateCreate;

		private System.DateTime dateModify;

		private string description;

		private long rowVersion;
		#endregion Fields
	}
}
