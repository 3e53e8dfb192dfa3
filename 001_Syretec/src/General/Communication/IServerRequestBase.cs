namespace Syretec.General.Communication
{
	/// <summary>
	/// Request the server sends to a client, without payload.
	/// </summary>
	public interface IServerRequestBase
	{
	}
}
