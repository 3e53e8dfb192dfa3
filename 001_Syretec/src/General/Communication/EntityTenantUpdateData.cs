/*
 * Immutable triple of longs, ID, RowVersion and NewTenantID, set once by the constructor without
 * any validation and exposed through get-only properties.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityTenantUpdateData : IEntityTenantUpdateData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public EntityTenantUpdateData(long id, long rowVersion, long newTenantId)
		{
			ID = id;
			RowVersion = rowVersion;
			NewTenantID = newTenantId;
		}

		public long ID { get; }
		public long RowVersion { get; }
		public long NewTenantID { get; }
	}
}
