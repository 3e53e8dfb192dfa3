/*
 * Exception for fatal errors, built on UserMessageException. The parameterless and inner-only
 * constructors attach a FatalError user message, the others pass the given text or message
 * through, and the protected constructor serves deserialization.
 */
using System;
using System.Runtime.Serialization;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.General.Exceptions
{
	[Serializable]
	public class FatalErrorException : UserMessageException
	{
		public FatalErrorException()
			: base(new FatalError())
		{
		}

		public FatalErrorException(string message)
			: base(message)
		{
		}

		public FatalErrorException(UserMessage message)
			: base(message)
		{
		}

		public FatalErrorException(Exception inner)
			: base(new FatalError(), inner)
		{
		}

		public FatalErrorException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public FatalErrorException(UserMessage message, Exception inner)
			: base(message, inner)
		{
		}

		protected FatalErrorException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
