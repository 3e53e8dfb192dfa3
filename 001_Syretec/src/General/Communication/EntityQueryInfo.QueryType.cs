using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public partial class EntityQueryInfo
	{
		/// <summary>
		/// Takes entity name and query type name from the query type; a null query type gives null
		/// names.
		/// </summary>
		public EntityQueryInfo(IEntityQueryType queryType, object parameterValue)
			: this(queryType?.EntityName, queryType?.Name, parameterValue)
		{
		}
	}
}
