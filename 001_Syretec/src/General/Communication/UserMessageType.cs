namespace Syretec.General.Communication
{
	/// <summary>
	/// Kind of a logged message that a <see cref="ILogMessageInfo"/> refers to. No code names a kind
	/// yet.
	/// </summary>
	public enum UserMessageType
	{
	}
}
