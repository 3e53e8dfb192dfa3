using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Entity changes of one tenant.
	/// </summary>
	public interface IEntityChangeLogData
	{
		IReadOnlyList<IEntityEventData> EntityEvents { get; }
	}
}
