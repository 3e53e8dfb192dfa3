/*
 * Immutable ID, RowVersion and Description, stored exactly as passed to the constructor; the
 * description is not checked, so it may be null or empty.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityUpdateDescriptionData : IEntityUpdateDescriptionData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public EntityUpdateDescriptionData(long id, long rowVersion, string description)
		{
			ID = id;
			RowVersion = rowVersion;
			Description = description;
		}

		public long ID { get; }
		public long RowVersion { get; }
		public string Description { get; }
	}
}
