/*
 * A serializable user-message type whose attributes give the English and German label for applying
 * to all filtered entries.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
	[Serializable]
	[UserMessageInfoEn("Apply to all filtered entries")]
	[UserMessageInfoDe("Auf alle gefilterten Einträge anwenden")]
	public sealed class LblApplyToAllFilteredEntries : UserMessage
	{
		public LblApplyToAllFilteredEntries() : base()
		{
		}
	}
}
