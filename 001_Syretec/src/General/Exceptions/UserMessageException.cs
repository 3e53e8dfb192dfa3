/*
 * Base exception that can carry a UserMessage. The message survives serialization under a named
 * entry, and GetUserMessage returns it, falling back to a generic error message when none was
 * given.
 */
using System;
using System.Runtime.Serialization;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.General.Exceptions
{
	[Serializable]
	public class UserMessageException : Exception
	{
		private const string USER_MESSAGE_NAME = "userMessage";
		private readonly UserMessage userMessage;

		public UserMessageException()
			: base()
		{
		}

		public UserMessageException(string message)
			: base(message)
		{
		}

		public UserMessageException(string message, Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// A null user message passes null text to the base, which then uses its default message.
		/// </summary>
		public UserMessageException(UserMessage userMessage)
			: base(userMessage?.ToString())
		{
			this.userMessage = userMessage;
		}

		public UserMessageException(UserMessage userMessage, Exception inner)
			: base(userMessage?.ToString(), inner)
		{
			this.userMessage = userMessage;
		}

		protected UserMessageException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// This reads the key that GetObjectData writes; the stored value may be null.
			this.userMessage = (UserMessage)info.GetValue(USER_MESSAGE_NAME, typeof(UserMessage));
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(USER_MESSAGE_NAME, this.userMessage);
		}

		public UserMessage GetUserMessage()
		{
			if (userMessage != null)
			{
				return userMessage;
			}

			// Message returns the base default text whenever no text was set, so the
			// GeneralErrorType case is reached only with an explicitly empty string.
			if (!string.IsNullOrEmpty(Message))
			{
				return new GeneralError(this);
			}
			
			return new GeneralErrorType(this);
		}
	}
}
