namespace Syretec.General.Communication
{
	/// <summary>
	/// Integer payload of a request or response.
	/// </summary>
	public interface IDataInt
	{
	}
}
