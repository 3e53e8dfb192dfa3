/*
 * Reports, by id, that a keyword the recreated document refers to has since been deleted.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	/// <summary>
	/// Both texts keep the {0} placeholder, so the one id serves either language.
	/// </summary>
	[UserMessageInfoDe("Das Schlagwort {0}, auf das verwiesen wird, wurde inzwischen gelöscht")]
	[UserMessageInfoEn("The referenced keyword {0} has been deleted in the meantime")]
	[Serializable]
	public sealed class MsgDocumentUndel_KeyWordWasDeleted : UserMessage
	{
		public MsgDocumentUndel_KeyWordWasDeleted(long id) : base(id)
		{
		}
	}
}
