/*
 * Serializable UserMessageException subtype whose constructors all forward to the matching base
 * constructor, so any user message comes from the caller.
 */
using System;
using System.Runtime.Serialization;
using Syretec.General.Messages;

namespace Syretec.General.Exceptions
{
	[Serializable]
	public class FileParseException : UserMessageException
	{
		public FileParseException()
			: base()
		{
		}

		public FileParseException(string message)
			: base(message)
		{
		}

		public FileParseException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public FileParseException(UserMessage message)
			: base(message)
		{
		}

		public FileParseException(UserMessage message, Exception inner)
			: base(message, inner)
		{
		}

		protected FileParseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
