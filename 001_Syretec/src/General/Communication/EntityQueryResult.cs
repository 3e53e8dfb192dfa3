/*
 * Immutable pairing of query info with result IDs; the constructor copies the IDs into a list, so
 * later changes to the source do not show.
 */
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public class EntityQueryResult : IEntityQueryResult
	{
		public EntityQueryResult(IEntityQueryInfo queryInfo, IEnumerable<long> ids)
		{
			QueryInfo = queryInfo;
			IDs = ids.ToList();
		}

		public IEntityQueryInfo QueryInfo { get; }
		public IReadOnlyList<long> IDs { get; }
	}
}
