using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Asks the server for the result of one query.
	/// </summary>
	public interface IEntityQueryRequest
	{
		IEntityQueryInfo QueryInfo { get; }

		/// <summary>
		/// Navigation paths of the related entities to load with each entity.
		/// </summary>
		IReadOnlyList<string> Pathes { get; }
	}
}
