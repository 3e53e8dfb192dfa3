namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_DocPropDetDateTime entity.
	/// </summary>
	public class SampleDEL_DocPropDetDateTime
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_DocPropDetDateTime {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_DocPropDetDateTime entity.
		/// </summary>
		public SampleDEL_DocPropDetDateTime()
			: base("DEL_DocPropDetDateTime") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_DocPropDetDateTime(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultValue value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public System.DateTime? DefaultValue {
			// Nullable, so a record can carry no fixed default at all; that is kept apart from the
			// minimum date.
			get { return this.defaultValue; }
			set { this.defaultValue = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultValueType value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public Syretec.General.Communication.DateTimeDefaultValueType DefaultValueType {
			// Stored independently of DefaultValue; the setter does not check that the two agree.
			get { return this.defaultValueType; }
			set { this.defaultValueType = value; }
		}

		/// <summary>
		/// Gets or sets the DeletedItemID value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public long DeletedItemID {
			// Key of the owning DeletedItem; it is not synchronised with the DeletedItem
			// reference, so both are set separately.
			get { return this.deletedItemID; }
			set { this.deletedItemID = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_DocPropDetDateTime entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_DocPropDetDateTime entity.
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
		/// Gets the child DEL_DocPropDetDateTimePattern associated with this
		/// parent entity during an association walk in a test.
		/// </summary>
		public SampleDEL_DocPropDetDateTimePatternList Patterns {
			// Null until a test assigns a list; the list is not ordered by Position automatically.
			get { return this.patterns; }
			set { this.patterns = value; }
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
		/// Required to allow unit tests to assign a test DEL_DocPropDetDateTime entity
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

		private System.DateTime? defaultValue;

		private Syretec.General.Communication.DateTimeDefaultValueType defaultValueType;

		private long deletedItemID;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDeletedItem deletedItem;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocPropDetDateTimePatternList patterns;
		#endregion Fields
	}
}
