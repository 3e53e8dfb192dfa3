/*
 * Helpers for FunctionReturnValue. They build success and failure values, copy any
 * IFunctionReturnValue into the concrete type, turn a return value into a UserMessage, and provide
 * a guard that throws when the result is not Succeeded.
 */
using System;
using System.Linq;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.General.Communication
{
	public static class FunctionReturnValueExt
	{
		public static FunctionReturnValue CreateReturnValueSucceeded(ILogMessageInfo logMessage = null)
		{
			// A success value carries no user message, only the optional log message.
			return new FunctionReturnValue(FunctionResult.Succeeded, userMessage: null, logMessage: logMessage);
		}

		public static FunctionReturnValue CreateReturnValueFailed(UserMessage userMessage)
		{
			if (userMessage == null) {
				throw new ArgumentNullException(nameof(userMessage));
			}

			// A failure value keeps only the message's format key and its converted parameter
			// values; it carries no log message.
			return new FunctionReturnValue(FunctionResult.Failed, new UserMessageValue(userMessage.FormatKey, userMessage.Parameters.Select(p => p.CreateParameterValue())), logMessage: null);
		}

		public static FunctionReturnValue CreateFunctionReturnValue(this IFunctionReturnValue frv)
		{
			if (frv == null) {
				throw new ArgumentNullException(nameof(frv));
			}

			return new FunctionReturnValue(frv.Result, frv.UserMessage, logMessage: frv.LogMessage);
		}

		public static UserMessage CreateUserMessage(this IFunctionReturnValue returnValue)
		{
			if (returnValue == null)
			{
				throw new ArgumentNullException(nameof(returnValue));
			}

			if (returnValue.Result == FunctionResult.Succeeded)
			{
				return new FunctionSucceeded();
			}

			return new FunctionFailed(returnValue);
		}

		public static void ThrowExceptionOnFailed(this IFunctionReturnValue returnValue)
		{
			if (returnValue == null) {
				throw new ArgumentNullException(nameof(returnValue));
			}

			// Every result other than Succeeded throws a FunctionFailedException that carries the
			// FunctionFailed message built from this return value.
			if (returnValue.Result != FunctionResult.Succeeded)
			{
				throw new FunctionFailedException(CreateUserMessage(returnValue));
			}
		}
	}
}
