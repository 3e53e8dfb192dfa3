/*
 * Sealed, immutable outcome of an operation: a FunctionResult plus an optional user message and
 * log message, all set once by the constructor. ToString returns a short German status text and,
 * on failure, adds the user message's format key.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public sealed class FunctionReturnValue : IFunctionReturnValue
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionReturnValue"/> class.
		/// </summary>
		/// <param name="result">The result.</param>
		/// <param name="userMessage">The user message.</param>
		/// <param name="logMessage">The log message.</param>
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public FunctionReturnValue(FunctionResult result, IUserMessageValue userMessage, ILogMessageInfo logMessage)
		{
			Result = result;
			UserMessage = userMessage;
			LogMessage = logMessage;
		}
		#endregion

		#region Public

		public FunctionResult Result { get; }

		#endregion

		#region IFunctionReturnValue

		public IUserMessageValue UserMessage { get; }
		public ILogMessageInfo LogMessage { get; }
		#endregion

		#region Object

		public override string ToString()
		{
			if (Result == FunctionResult.Succeeded)
			{
				return "Erfolgreich";
			}

			// Every result other than Succeeded reaches this line, and it reads
			// UserMessage.FormatKey directly, so such a value needs a non-null UserMessage here.
			return "Fehlgeschlagen: FormatKey: " + UserMessage.FormatKey;
		}

		#endregion
	
	}
}
