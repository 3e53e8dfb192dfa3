namespace Syretec.General.Communication
{
	/// <summary>
	/// Result of a server function. Callers treat every value other than Succeeded as a failure.
	/// </summary>
	public enum FunctionResult
	{
		Succeeded,
		Failed
	}
}
