/*
 * Names the entity to update by ID, with its row version for concurrency checks.
 */
namespace Syretec.General.Communication
{
	public interface IEntityUpdateData
	{
		long ID { get; }
		long RowVersion { get; }
	}
}
