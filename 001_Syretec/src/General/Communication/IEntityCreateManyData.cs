namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer to the creation of several entities.
	/// </summary>
	public interface IEntityCreateManyData
	{
	}
}
