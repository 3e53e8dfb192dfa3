namespace Syretec.General.Communication
{
	/// <summary>
	/// Request the server sends to a client, with a typed payload.
	/// </summary>
	public interface IServerRequest<out TData> : IServerRequestBase
	{
		/// <summary>
		/// The payload of the request.
		/// </summary>
		TData Data { get; }
	}
}
