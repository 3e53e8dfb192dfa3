using System;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Query parameter holding a single timestamp.
	/// </summary>
	public interface IQPTimeStamp
	{
		DateTime TimeStamp { get; }
	}
}
