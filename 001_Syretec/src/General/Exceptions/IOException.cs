/*
 * Project-level I/O exception, separate from System.IO.IOException, that carries a UserMessage;
 * ExceptionHelper.GetException wraps system I/O errors in it, and its constructors only forward to
 * the base.
 */
using System;
using System.Runtime.Serialization;
using Syretec.General.Messages;

namespace Syretec.General.Exceptions
{
	[Serializable]
	public class IOException : UserMessageException
	{
		public IOException()
		{
		}

		public IOException(string message)
			: base(message)
		{
		}

		public IOException(UserMessage message)
			: base(message)
		{
		}

		public IOException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public IOException(UserMessage message, Exception inner)
			: base(message, inner)
		{
		}

		protected IOException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
