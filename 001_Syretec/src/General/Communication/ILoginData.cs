namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies the user and host of a login.
	/// </summary>
	public interface ILoginData
	{
		string UserDomain { get; }

		string UserName { get; }

		string HostDomain { get; }

		string HostName { get; }
	}
}
