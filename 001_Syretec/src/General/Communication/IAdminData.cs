namespace Syretec.General.Communication
{
	/// <summary>
	/// Asks for admin rights to be switched on or off in a session.
	/// </summary>
	public interface IAdminData
	{
		bool IsAdmin { get; }
	}
}
