using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer to entity queries: the IDs each query matched and the entities, one table per
	/// entity name.
	/// </summary>
	public interface IEntityQueryResponse
	{
		IReadOnlyList<IEntityQueryResult> QueryResults { get; }
		IReadOnlyList<IEntityTable> Tables { get; }
	}
}
