/*
 * Lookup helpers for a query response. GetQueryResult finds the result whose QueryInfo equals the
 * query. GetEntities then uses that result's IDs to pick entities from the table named by the
 * query's entity. Both methods throw FatalErrorException when the result or the table is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.General.Exceptions;

namespace Syretec.General.Communication
{
	public static class EntityQueryResponseExt
	{
		public static IEntityQueryResult GetQueryResult(this IEntityQueryResponse response, IEntityQuery query)
		{
			if (response == null) {
				throw new ArgumentNullException(nameof(response));
			}

			var info = new EntityQueryInfo(query);
			var result = response.QueryResults.Where(c => EntityQueryInfoExt.Equals(c.QueryInfo, info)).FirstOrDefault();
			if (result == null) {
				throw new FatalErrorException("QueryResponse enthält die geforderte Query nicht");
			}

			return result;
		}

		public static IEnumerable<IEntity> GetEntities(this IEntityQueryResponse response, IEntityQuery query)
		{
			if (response == null) {
				throw new ArgumentNullException(nameof(response));
			}

			var result = response.GetQueryResult(query);
			var ids = new HashSet<long>(result.IDs);
			var table = response.Tables.Where(c => c.EntityName == query.QueryType.EntityName).FirstOrDefault();
			if (table == null)
			{
				throw new FatalErrorException("QueryResponse enthält die geforderte Tabelle der Query nicht");
			}

			// The filter runs lazily and keeps the table's order, not the result's ID order; an ID
			// with no matching entity is simply skipped.
			return table.Entities.Where(e => ids.Contains(e.ID));
		}
	}
}
