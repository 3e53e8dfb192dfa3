namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test CommunicationChannel entity.
	/// </summary>
	public class SampleCommunicationChannel
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.ICommunicationChannel {
		#region public Constructors
		/// <summary>
		/// Creates a new test CommunicationChannel entity.
		/// </summary>
		public SampleCommunicationChannel()
			: base("CommunicationChannel") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleCommunicationChannel(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test CommunicationChannel entity.
		/// </summary>
		public System.DateTime DateCreate {
			// Plain backing field with no change notification; bindings will not see updates made
			// after they first read the value.
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test CommunicationChannel entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the Definition value for the test CommunicationChannel entity.
		/// </summary>
		public string Definition {
			// Stored as given with no parsing or validation; any string, including null, is
			// accepted.
			get { return this.definition; }
			set { this.definition = value; }
		}

		/// <summary>
		/// Gets or sets the Description value for the test CommunicationChannel entity.
		/// </summary>
		public string Description {
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Gets or sets the Name value for the test CommunicationChannel entity.
		/// </summary>
		public string Name {
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test CommunicationChannel entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test CommunicationChannel entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets or sets the Type value for the test CommunicationChannel entity.
		/// </summary>
		public Syretec.General.Communication.CommunicationChannelType Type {
			// Holds any value of the enumeration, including undefined ones, since the setter does
			// not check it.
			get { return this.type; }
			set { this.type = value; }
		}

		/// <summary>
		/// Gets the parent Tenant during an association walk in a
		/// test.
		/// </summary>
		public SampleTenant Tenant {
			// Association walk reference; it is not derived from TenantID and stays null until a
			// test assigns it.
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
		/// Required to allow unit tests to assign a test CommunicationChannel entity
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

		private string definition;

		private string description;

		private string name;

		private long rowVersion;

		private long tenantID;

		private Syretec.General.Communication.CommunicationChannelType type;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
