namespace Syretec.General.Communication
{
	/// <summary>
	/// Batch of final delete requests.
	/// </summary>
	public interface IEntityDeleteFinalManyData
	{
	}
}
