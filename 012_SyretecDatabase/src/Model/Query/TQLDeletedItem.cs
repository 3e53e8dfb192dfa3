using Syretec.Database.Entities;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// Loader of the query "DeletedItem"/"all" on the recycle bin entries every database container
	/// has.
	/// </summary>
	internal class TQLDeletedItemall : EntityQueryLoader<DeletedItem, IDbContainerDefault>
	{
		public TQLDeletedItemall() : base(DeletedItem.ENTITY_NAME, EntityQueryConstants.AllQueryTypeName, c => c.DeletedItems)
		{
		}
	}

	/// <summary>
	/// Loader of the query "DeletedItem"/"byID".
	/// </summary>
	internal class TQLDeletedItembyID : EntityQueryLoader<DeletedItem, IDbContainerDefault>
	{
		public TQLDeletedItembyID() : base(DeletedItem.ENTITY_NAME, EntityQueryConstants.IDQueryTypeName, c => c.DeletedItems)
		{
		}
	}
}
