/*
 * Immutable record of a flag, a long ID and an entity type ID string, all set by the constructor;
 * the isDeleteItem argument fills IsDeletedItem.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class EntityDeleteFinalData : IEntityDeleteFinalData
	{
		public EntityDeleteFinalData(bool isDeleteItem, long id, string entityTypeID)
		{
			IsDeletedItem = isDeleteItem;
			ID = id;
			EntityTypeID = entityTypeID;
		}

		public bool IsDeletedItem { get; }
		public long ID { get; }
		public string EntityTypeID { get; }
	}
}
