namespace Syretec.General.Communication
{
	/// <summary>
	/// Request to the session service with a typed payload.
	/// </summary>
	public interface ISessionClientRequest<out TData> : ISessionClientRequestBase
	{
		TData Data { get; }
	}
}
