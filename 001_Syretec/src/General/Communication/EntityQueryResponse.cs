/*
 * Gathers query results and the entities they reference into one response. Entities go into one
 * EntityTable per EntityName, and query results are kept once per EntityQueryInfo. CreateResponse
 * wraps this instance together with a return value. The factory returns a fresh, empty instance
 * for each composer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database;

namespace Syretec.General.Communication
{
	public class EntityQueryResponse : IEntityQueryResponse, IEntityQueryResponseComposer
	{
		private readonly List<EntityQueryResult> queryResults;
		private readonly List<EntityTable> entityTables;

		#region Constructor

		public EntityQueryResponse()
		{
			queryResults = new List<EntityQueryResult>();
			entityTables = new List<EntityTable>();
		}
		#endregion

		#region Public

		public IReadOnlyList<IEntityQueryResult> QueryResults => queryResults;
		public IReadOnlyList<IEntityTable> Tables => entityTables;

		public void AddEntity(IEntity entity)
		{
			if (entity == null) {
				throw new ArgumentNullException(nameof(entity));
			}

			// This is a linear search by name. The first entity with a new name creates its table,
			// and EntityTable then drops any repeated IDs.
			var table = entityTables.Where(c => c.EntityName == entity.EntityName).FirstOrDefault();
			if (table == null) {
				table = new EntityTable(entity.EntityName);
				entityTables.Add(table);
			}
			
			table.AddEntity(entity);
		}
		#endregion

		public void AddEntityQueryResult(IEntityQueryInfo queryInfo, IEnumerable<long> result)
		{
			// A repeated query is ignored: the first ID list stays even when the new IDs differ. A
			// null result sequence makes ToList throw ArgumentNullException.
			var queryResult = queryResults.Where(c => EntityQueryInfoExt.Equals(c.QueryInfo, queryInfo)).FirstOrDefault();
			if (queryResult != null) {
				return;
			}

			queryResult = new EntityQueryResult(queryInfo, result.ToList());
			queryResults.Add(queryResult);
		}
		
		public IEntityQueryResponse QueryResponse => this;

		public IServerResponse<IEntityQueryResponse> CreateResponse(IFunctionReturnValue retVal)
		{
			return new ServerResponse<EntityQueryResponse>(retVal, this);
		}
	}

	public class EntityQueryResponseComposerFactory : IEntityQueryResponseComposerFactory
	{
		public IEntityQueryResponseComposer CreateComposer()
		{
			return new EntityQueryResponse();
		}
	}
}
