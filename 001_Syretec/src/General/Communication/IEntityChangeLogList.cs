using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Change logs collected for one application event.
	/// </summary>
	public interface IEntityChangeLogList
	{
		/// <summary>
		/// A change log may be null; readers skip it.
		/// </summary>
		IReadOnlyList<IEntityChangeLogData> ChangeLogs { get; }

		/// <summary>
		/// Adds the log of one tenant to the list.
		/// </summary>
		void AddChangeLog(IEntityChangeLogData changeLog);
	}
}
