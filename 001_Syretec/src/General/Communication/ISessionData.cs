namespace Syretec.General.Communication
{
	/// <summary>
	/// Identifies an open session.
	/// </summary>
	public interface ISessionData
	{
	}
}
