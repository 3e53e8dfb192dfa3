/*
 * A serializable user-message type whose attributes carry an English and a German label.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
	[Serializable]
	[UserMessageInfoEn("Absulute")]
	[UserMessageInfoDe("Absolut")]
	public sealed class LblAbsolute : UserMessage
	{
		public LblAbsolute() : base()
		{
		}
	}
}
