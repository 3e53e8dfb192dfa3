/*
 * Outcome of a server function: the result, a user message and a log reference.
 */
namespace Syretec.General.Communication
{
	public interface IFunctionReturnValue
	{
		FunctionResult Result { get; }
		IUserMessageValue UserMessage { get; }
		ILogMessageInfo LogMessage { get; }
	}
}
