namespace Syretec.General.Communication
{
	/// <summary>
	/// Sets a new description for an entity.
	/// </summary>
	public interface IEntityUpdateDescriptionData
	{
	}
}
