/*
 * UserMessageException subtype that ThrowExceptionOnFailed throws with a message built from the
 * failed return value; its constructors, the protected serialization one included, only forward to
 * the base.
 */
using System;
using System.Runtime.Serialization;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.General.Exceptions
{
	[Serializable]
	public class FunctionFailedException : UserMessageException
	{
		public FunctionFailedException()
			: base()
		{
		}

		public FunctionFailedException(string message)
			: base(message)
		{
		}

		public FunctionFailedException(string message, Exception inner)
			: base(message, inner)
		{
		}

		protected FunctionFailedException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public FunctionFailedException(UserMessage userMessage)
			: base(userMessage)
		{
		}

		public FunctionFailedException(UserMessage userMessage, Exception inner)
			: base(userMessage, inner)
		{
		}
	}
}
