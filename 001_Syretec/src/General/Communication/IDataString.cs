namespace Syretec.General.Communication
{
	/// <summary>
	/// String payload of a request or response.
	/// </summary>
	public interface IDataString
	{
	}
}
