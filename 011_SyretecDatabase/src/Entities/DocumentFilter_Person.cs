using System;

namespace Syretec.Database.Entities {
	/// <summary>
	/// Persone aventi rilevanza nella filtrazione dei documenti.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("T2-Generator", "1.24.99.0")]
	public partial class	DocumentFilter_Person : Syretec.Database.Entities.IEntity {
	#region Scalar Properties
		public long ID { get; set; }

		public DateTime DateCreate { get; set; }

		public DateTime DateModify { get; set; }

		public long DocumentFilterID { get; set; }

		public long PersonID { get; set; }

		public long RowVersion { get; set; }

		public long TenantID { get; set; }
	#endregion

	#region Navigation Properties
		public Syretec.Database.Entities.DocumentFilter DocumentFilter { get; set; }

		public Syretec.Database.Entities.Person Person { get; set; }

		public Syretec.Database.Entities.Tenant Tenant { get; set; }
	#endregion
	}
} //namespace
