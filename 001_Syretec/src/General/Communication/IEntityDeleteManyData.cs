namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies several entities to delete.
	/// </summary>
	public interface IEntityDeleteManyData
	{
	}
}
