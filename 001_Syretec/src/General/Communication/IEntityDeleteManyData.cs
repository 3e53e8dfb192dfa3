using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies several entities to delete.
	/// </summary>
	public interface IEntityDeleteManyData
	{
		IReadOnlyList<long> IDs { get; }
	}
}
