using System.Collections.Generic;
using Syretec.Database;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Entities of one entity name, each ID once.
	/// </summary>
	public interface IEntityTable
	{
		string EntityName { get; }
		IReadOnlyList<IEntity> Entities { get; }
	}
}
