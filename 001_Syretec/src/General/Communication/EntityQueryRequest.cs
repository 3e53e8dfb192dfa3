using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public class EntityQueryRequest : IEntityQueryRequest
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EntityQueryRequest"/> class.
		/// </summary>
		/// <param name="queryType">Type of the query.</param>
		/// <param name="parameterValue">The parameter value.</param>
		/// <param name="pathes">The pathes.</param>
		public EntityQueryRequest(IEntityQueryType queryType, object parameterValue, EntityPathes pathes)
		{
			// Built before the path check, so a null pathes still throws only after this call.
			QueryInfo = new EntityQueryInfo(queryType, parameterValue);
			// A null EntityPathes and a null inner Pathes list are both reported as a null pathes
			// argument.
			var p = pathes?.Pathes?.ToList();
			if (p == null) {
				throw new ArgumentNullException(nameof(pathes));
			}

			Pathes = p;
		}
		public EntityQueryRequest(IEntityQuery query, EntityPathes pathes)
			: this(query?.QueryType, query?.ParameterValue, pathes)
		{
		}

		#endregion

		#region Public

		public IEntityQueryInfo QueryInfo { get; }
		public IReadOnlyList<string> Pathes { get; }
		#endregion
	}
}
