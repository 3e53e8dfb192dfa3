/*
 * Immutable holder of a single long ID, which the constructor sets once and the property exposes
 * read-only.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityDeleteData : IEntityDeleteData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public EntityDeleteData(long id)
		{
			ID = id;
		}

		public long ID { get; }
	}
}
