using System;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies an open session.
	/// </summary>
	public interface ISessionData
	{
		long SessionID { get; }

		Guid Token { get; }
	}
}
