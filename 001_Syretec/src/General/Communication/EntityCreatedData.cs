/*
 * Immutable holder of a single long, NewEntityID, which the constructor sets once and the property
 * exposes read-only.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityCreatedData : IEntityCreatedData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public EntityCreatedData(long newEntityId)
		{
			NewEntityID = newEntityId;
		}

		public long NewEntityID { get; }
	}
}
