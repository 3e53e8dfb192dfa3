namespace Syretec.General.Communication
{
	/// <summary>
	/// Answer of a server function without payload: only the function result.
	/// </summary>
	public interface IServerResponseBase
	{
		IFunctionReturnValue Result { get; }
	}
}
