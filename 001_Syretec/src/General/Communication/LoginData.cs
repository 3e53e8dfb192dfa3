/*
 * Immutable user and host identity strings (user domain, user name, host domain, host name),
 * stored unchecked from the constructor; the hostDoman argument fills HostDomain.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class LoginData : ILoginData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public LoginData(String userDomain, String userName, String hostDoman, String hostName)
		{
			UserDomain = userDomain;
			UserName = userName;
			HostDomain = hostDoman;
			HostName = hostName;
		}

		public string UserDomain { get; }
		public string UserName { get; }
		public string HostDomain { get; }
		public string HostName { get; }
	}
}
