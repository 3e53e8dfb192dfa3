namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies the user and host of a login.
	/// </summary>
	public interface ILoginData
	{
	}
}
