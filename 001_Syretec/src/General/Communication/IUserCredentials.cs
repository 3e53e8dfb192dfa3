using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Everything the client needs to know about the logged-in user.
	/// </summary>
	public interface IUserCredentials
	{
		IUserData User { get; }
		IMachineData Machine { get; }
		bool IsAdmin { get; }
		IReadOnlyList<ITenantUserCredentials> TenantUserCredentials { get; }
	}
}
