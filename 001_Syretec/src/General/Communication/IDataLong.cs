namespace Syretec.General.Communication
{
	/// <summary>
	/// Long payload of a request or response.
	/// </summary>
	public interface IDataLong
	{
		long Data { get; }
	}
}
