namespace Syretec.General.Communication
{
	/// <summary>
	/// Data the server returns when a session is opened.
	/// </summary>
	public interface ISessionInitData
	{
		ISessionData Session { get; }
		IUserCredentials Credentials { get; }
	}
}
