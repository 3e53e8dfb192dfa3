namespace Syretec.General.Communication
{
	/// <summary>
	/// Request to the session service; it runs before a session exists, so it carries only the
	/// application event.
	/// </summary>
	public interface ISessionClientRequestBase
	{
		IApplicationEvent ApplicationEvent { get; }
	}
}
