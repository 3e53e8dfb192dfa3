namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer of a client to a server request, without payload.
	/// </summary>
	public interface IClientResponseBase
	{
	}
}
