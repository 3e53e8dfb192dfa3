namespace Syretec.General.Communication
{
	/// <summary>
	/// Context of every request a client sends: the application event and the session it runs in.
	/// </summary>
	public interface IClientRequestBase
	{
		IApplicationEvent ApplicationEvent { get; }
		ISessionData SessionData { get; }
	}
}
