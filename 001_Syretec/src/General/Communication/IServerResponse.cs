namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer of a server function with a typed payload; Data is only meaningful when Result
	/// succeeded.
	/// </summary>
	public interface IServerResponse<out TData> : IServerResponseBase
	{
		TData Data { get; }
	}
}
