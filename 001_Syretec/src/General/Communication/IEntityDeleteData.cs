/*
 * Payload that identifies one entity to delete by its ID.
 */
namespace Syretec.General.Communication
{
	public interface IEntityDeleteData
	{
		long ID { get; }
	}
}
