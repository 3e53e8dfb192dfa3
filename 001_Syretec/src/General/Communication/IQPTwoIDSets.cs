using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Query parameter made of two ID sets.
	/// </summary>
	public interface IQPTwoIDSets
	{
		IReadOnlyList<long> FirsIDs { get; }
		IReadOnlyList<long> SecondIDs { get; }
	}
}
