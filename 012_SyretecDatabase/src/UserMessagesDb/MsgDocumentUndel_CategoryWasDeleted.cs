/*
 * Reports, by id, that a category referenced by the document being recreated has since been
 * deleted.
 */
namespace Syretec.Database.UserMessagesDb
{
	using System;
	using Syretec.General.Messages;

	[UserMessageInfoDe("Die Kategorie {0}, auf die verwiesen wird, wurde inzwischen gelöscht")]
	[UserMessageInfoEn("The referenced category {0} has been deleted in the meantime")]
	[Serializable]
	public sealed class MsgDocumentUndel_CategoryWasDeleted : UserMessage
	{
		/// <summary>
		/// The id goes to the base constructor as the message's one argument, matching the single
		/// {0} in each text.
		/// </summary>
		public MsgDocumentUndel_CategoryWasDeleted(long id) : base(id)
		{
		}
	}
}
