namespace Syretec.General.Communication
{
	/// <summary>
	/// Asks the server for the result of one query.
	/// </summary>
	public interface IEntityQueryRequest
	{
	}
}
