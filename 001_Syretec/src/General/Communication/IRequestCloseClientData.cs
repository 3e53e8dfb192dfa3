namespace Syretec.General.Communication
{
	/// <summary>
	/// Tells a client that the server wants it to close.
	/// </summary>
	public interface IRequestCloseClientData
	{
	}
}
