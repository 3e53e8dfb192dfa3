using System;

namespace Syretec.Database.Entities {
	/// <summary>
	/// Chiave-valore aventi rilevanza nella filtrazione dei documenti.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("T2-Generator", "1.24.99.0")]
	public partial class DocumentFilter_KeyWord : Syretec.Database.Entities.IEntity {
		public long ID { get; set; }

		public DateTime DateCreate { get; set; }

		public DateTime DateModify { get; set; }

		public long DocumentFilterID { get; set; }

		public long KeyWordID { get; set; }

		public long RowVersion { get; set; }

		public long TenantID { get; set; }

		public Syretec.Database.Entities.DocumentFilter DocumentFilter { get; set; }

		public Syretec.Database.Entities.KeyWord KeyWord { get; set; }

		public Syretec.Database.Entities.Tenant Tenant { get; set; }
	}
}
