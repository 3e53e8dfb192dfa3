using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Query parameter holding a set of IDs.
	/// </summary>
	public interface IQPIDSet
	{
		IReadOnlyList<long> IDs { get; }
	}
}
