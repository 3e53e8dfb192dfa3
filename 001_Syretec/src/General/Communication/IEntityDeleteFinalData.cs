namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies one deleted entity to delete for good or to restore.
	/// </summary>
	public interface IEntityDeleteFinalData
	{
		long ID { get; }
	}
}
