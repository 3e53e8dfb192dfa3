namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DeletedItem entity, the recycle bin entry of a deleted test entity.
	/// </summary>
	public class SampleDeletedItem
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.IEntity {
		#region public Constructors
		/// <summary>
		/// Creates a new test DeletedItem entity.
		/// </summary>
		public SampleDeletedItem()
			: base("DeletedItem") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDeletedItem(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test DeletedItem entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DeletedItem entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the ENTITY_NAME_ID of the type of the deleted test entity.
		/// </summary>
		public int EntityTypeID {
			get { return this.entityTypeID; }
			set { this.entityTypeID = value; }
		}

		/// <summary>
		/// Gets or sets the ItemDateCreate value for the test DeletedItem entity.
		/// </summary>
		public System.DateTime ItemDateCreate {
			get { return this.itemDateCreate; }
			set { this.itemDateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the ItemDateDelete value for the test DeletedItem entity.
		/// </summary>
		public System.DateTime ItemDateDelete {
			get { return this.itemDateDelete; }
			set { this.itemDateDelete = value; }
		}

		/// <summary>
		/// Gets or sets the ItemDateModify value for the test DeletedItem entity.
		/// </summary>
		public System.DateTime ItemDateModify {
			get { return this.itemDateModify; }
			set { this.itemDateModify = value; }
		}

		/// <summary>
		/// Gets or sets the ItemDescription value for the test DeletedItem entity.
		/// </summary>
		public string ItemDescription {
			get { return this.itemDescription; }
			set { this.itemDescription = value; }
		}

		/// <summary>
		/// Gets or sets the ItemName value for the test DeletedItem entity.
		/// </summary>
		public string ItemName {
			get { return this.itemName; }
			set { this.itemName = value; }
		}

		/// <summary>
		/// Gets or sets the NameID value for the test DeletedItem entity.
		/// </summary>
		public long? NameID {
			get { return this.nameID; }
			set { this.nameID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DeletedItem entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DeletedItem entity.
		/// </summary>
		public override long TenantID {
			get { return this.tenantID; }
			set { this.tenantID = value; }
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
			return this;
		}
		#endregion public Methods

		#region Interface-Backing Properties
		/// <summary>
		/// Required to allow unit tests to assign a test DeletedItem entity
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

		private int entityTypeID;

		private System.DateTime itemDateCreate;

		private System.DateTime itemDateDelete;

		private System.DateTime itemDateModify;

		private string itemDescription;

		private string itemName;

		private long? nameID;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
