namespace Syretec.General.Communication
{
	/// <summary>
	/// Reference to a logged message.
	/// </summary>
	public interface ILogMessageInfo
	{
	}
}
