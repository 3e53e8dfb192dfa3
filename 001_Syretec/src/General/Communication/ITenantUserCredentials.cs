/*
 * Rights of the user in one tenant: whether they can be admin, and the IDs of the forms and
 * commands they may use.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
	public interface ITenantUserCredentials
	{
		ITenantData Tenant { get; }
		bool CanBeAdmin { get; }
		IReadOnlyList<long> AllowedFormIds { get; }
		IReadOnlyList<long> AllowedCommandIds { get; }
	}
}
