namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer of a client to a server request, with a typed payload.
	/// </summary>
	public interface IClientResponse<out TData> : IClientResponseBase
	{
	}
}
