namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer to the creation of one entity.
	/// </summary>
	public interface IEntityCreatedData
	{
		long NewEntityID { get; }
	}
}
