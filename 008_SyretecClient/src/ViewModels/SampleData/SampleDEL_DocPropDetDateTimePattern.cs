namespace Syretec.Client.ViewModels.SampleData {
	/// <summary>
	/// Represents a test DEL_DocPropDetDateTimePattern entity.
	/// </summary>
	public class SampleDEL_DocPropDetDateTimePattern
		: Syretec.Client.ViewModel.SampleDataEntityViewModel
		, Syretec.Database.Entities.IDEL_DocPropDetDateTimePattern {
		#region public Constructors
		/// <summary>
		/// Creates a new test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public SampleDEL_DocPropDetDateTimePattern()
			: base("DEL_DocPropDetDateTimePattern") { }
		#endregion public Constructors

		#region Protected Constructors
		/// <summary>
		/// Used by derived classes that provide a specific entity name.
		/// </summary>
		protected SampleDEL_DocPropDetDateTimePattern(string entityName)
			: base(entityName) { }
		#endregion Protected Constructors

		#region public Properties
		/// <summary>
		/// Gets or sets the DateCreate value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public System.DateTime DateCreate {
			get { return this.dateCreate; }
			set { this.dateCreate = value; }
		}

		/// <summary>
		/// Gets or sets the DateModify value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public System.DateTime DateModify {
			get { return this.dateModify; }
			set { this.dateModify = value; }
		}

		/// <summary>
		/// Gets or sets the DocPropDetDateTimeID value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public long DocPropDetDateTimeID {
			// Key of the owning archived date setting; it is not kept in step with the
			// DocPropDetDateTime reference.
			get { return this.docPropDetDateTimeID; }
			set { this.docPropDetDateTimeID = value; }
		}

		/// <summary>
		/// Gets or sets the Pattern value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public string Pattern {
			// Stored as given with no format check; any string, including null, is accepted.
			get { return this.pattern; }
			set { this.pattern = value; }
		}

		/// <summary>
		/// Gets or sets the Position value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public int Position {
			// Any int is accepted, including negatives and duplicates among siblings; nothing here
			// keeps positions unique or contiguous.
			get { return this.position; }
			set { this.position = value; }
		}

		/// <summary>
		/// Gets or sets the RowVersion value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public long RowVersion {
			get { return this.rowVersion; }
			set { this.rowVersion = value; }
		}

		/// <summary>
		/// Gets or sets the TenantID value for the test DEL_DocPropDetDateTimePattern entity.
		/// </summary>
		public override long TenantID {
			// Overrides the base tenant value so the sample can carry its own tenant key, set
			// independently of the Tenant reference.
			get { return this.tenantID; }
			set { this.tenantID = value; }
		}

		/// <summary>
		/// Gets the parent DEL_DocPropDetDateTime during an association walk in a
		/// test.
		/// </summary>
		public SampleDEL_DocPropDetDateTime DocPropDetDateTime {
			// Setting this does not add the pattern to the parent's Patterns list; tests must link
			// both sides.
			get { return this.docPropDetDateTime; }
			set { this.docPropDetDateTime = value; }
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
		/// Required to allow unit tests to assign a test DEL_DocPropDetDateTimePattern entity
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

		private long docPropDetDateTimeID;

		private string pattern;

		private int position;

		private long rowVersion;

		private long tenantID;

		private Syretec.Client.ViewModels.SampleData.SampleDEL_DocPropDetDateTime docPropDetDateTime;

		private Syretec.Client.ViewModels.SampleData.SampleTenant tenant;
		#endregion Fields
	}
}
