/*
 * Immutable pair of ID and RowVersion, both taken unchanged from the constructor and exposed
 * through get-only properties.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityUpdateData : IEntityUpdateData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public EntityUpdateData(long id, long rowVersion)
		{
			ID = id;
			RowVersion = rowVersion;
		}

		public long ID { get; }
		public long RowVersion { get; }
	}
}
