namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies one deleted entity to delete for good or to restore.
	/// </summary>
	public interface IEntityDeleteFinalData
	{
		long ID { get; }

		/// <summary>
		/// True when ID is the ID of the recycle bin entry, false when it is the ID of the deleted
		/// entity's archive row.
		/// </summary>
		bool IsDeletedItem { get; }
	}
}
