using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// IDs matched by one query.
	/// </summary>
	public interface IEntityQueryResult
	{
		IEntityQueryInfo QueryInfo { get; }
		IReadOnlyList<long> IDs { get; }
	}
}
