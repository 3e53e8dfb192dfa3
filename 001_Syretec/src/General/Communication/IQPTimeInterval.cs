using System;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Query parameter for a time range.
	/// </summary>
	public interface IQPTimeInterval
	{
		DateTime Since { get; }
		DateTime Before { get; }
	}
}
