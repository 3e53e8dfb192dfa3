namespace Syretec.General.Communication
{
	/// <summary>
	/// Boolean payload of a request or response.
	/// </summary>
	public interface IDataBool
	{
		bool Data { get; }
	}
}
